/*
 * Loads a product grid with filters and restores the user's column layout. The constructor fills
 * the Anbar and group combo boxes and restores the last Anbar, group mode and group ids from
 * static fields. It joins SQL WHERE pieces into WhereSqlGrid and then calls RefreshMyGrid. Once
 * the grid has columns, it sets their headers, hides columns by user permission and by the
 * features in SplashForm._Kit, and adds a checkable context-menu item for each column. On closing,
 * column widths and visibility are saved per user, and the chosen Anbar id is kept in a static
 * field for the next instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;
using Janus.Windows.UI.CommandBars;
using PosInterface;
using Janus.Windows.GridEX;
using System.Net;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {



        private ProductDA m_ProductDA;
        /// <summary>
        /// Public static reference to this form's grid, assigned in the constructor after the first
        /// refresh. The default-settings column loop reads columns through it, so it must be set
        /// before that loop runs.
        /// </summary>
        public static DataGridView dv;

        private char myFacType = 'I';
        /// <summary>
        /// Scratch field reused by both column loops in the constructor; each pass creates a fresh
        /// menu item, stores it here, and may add it to contextMenuStrip1.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem t1;
        private SoftwareSettingDA m_SoftwareSettingDA;
        public static string EnteredCode;
        private SetupNetDA m_SetupNetDA;
        private ProductCodeDA m_ProductCodeDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        /// <summary>
        /// Group records for the main and sub group selected when the constructor ran. Both are
        /// null when the main-group combo has no selection, and SubData alone is null when the
        /// chosen main group has no subgroups.
        /// </summary>
        ProductMainGroupDATA MainData;
        ProductSubGroupDATA SubData;
        private bool DoubleClickIsForEdit;
        private CommonDA m_CommonDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private AnbarDA m_AnbarDA;
        /// <summary>
        /// Created empty in the constructor so that it is never null for members that read it
        /// later.
        /// </summary>
        public Product_AnbarDATA myProductAnbar_Data;
        private DibalScaleItemesDA m_DibalScaleItemesDA;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_AllGroup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_StatusMahdoodeh;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem NewProduct1;
        private System.Windows.Forms.ToolStripMenuItem NewProduct2;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_FewMahdoodeh;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.TextBox textBox_Mabayn2;
        private System.Windows.Forms.TextBox textBox_Mabayn1;
        private System.Windows.Forms.TextBox textBox_Bishtar;
        private System.Windows.Forms.TextBox textBox_Kamtar;
        private System.Windows.Forms.TextBox textBox_Mosavi;
        private System.Windows.Forms.Button button_Mosavi;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ImageProduct;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_Catalog;
        private System.Windows.Forms.TextBox textBox_Catalog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Anbar;
        private System.Windows.Forms.RadioButton radioButton_DefaultAnbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label_ExistInSayerCodeha;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ExistAfterFori;
        private System.Windows.Forms.Label label_ExistWithFori2;
        private System.Windows.Forms.TextBox textBox_ExistWithFori;
        private System.Windows.Forms.Label label_ExistWithFori;
        #region Constructor

        public ProductsList()
        {
            // The designer controls must exist before any line below reads combo boxes, the grid
            // or the menu, so this call comes first.
            this.InitializeComponent();

            this.myProductAnbar_Data = new Product_AnbarDATA();
            this.m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            this.m_Pro_UOMDA = new Pro_UOMDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            DoubleClickIsForEdit = true;

            ProductsList.ColumnSearch = "ProductName";
            ProductsList._SortMode = " ASC ";
            panel1.Visible = false;
            uiButton1.Enabled = false;
            WhereExist = "";
            comboBox_MainGroup.Enabled = false;
            comboBox_SubGroup.Enabled = false;


             // The Anbar list gets one extra row with AnbarId -1 before binding. Choosing that row
             // clears the Anbar filter, as the -1 branch below shows.
             System.Data.DataSet ds2 = new System.Data.DataSet();
            ds2 = m_AnbarDA.FindAllAnbar();
            System.Data.DataRow ProTypR = ds2.Tables["Anbar"].NewRow();
            ProTypR["AnbarName"] = "همه انبارها";
            ProTypR["AnbarId"] = -1;
            ds2.Tables["Anbar"].Rows.Add(ProTypR);

            comboBox_Anbar.DataSource = ds2.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ds2 = null;

            // Restores the Anbar filter from the static _LastAnbarId kept by the previous
            // instance. 0 (no earlier close, or a null selection at close) filters on whatever row
            // the combo selects first. A positive id selects that row and filters on it: for 3 the
            // piece is " AND (dbo.Product_Anbar.AnbarId=3) ". -1 selects the extra row and leaves
            // the filter as a single space.
            if (ProductsList._LastAnbarId == 0)
            {
                WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";
            }
            else
                if (ProductsList._LastAnbarId > 0)
                {
                    comboBox_Anbar.SelectedValue = ProductsList._LastAnbarId;
                    WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") ";
                }
            else
                if (ProductsList._LastAnbarId == -1)
                {
                    comboBox_Anbar.SelectedValue = ProductsList._LastAnbarId;
                    WhereSqlAnbar = " ";
                }



            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            ds = null;
            // Picks the last main group before the subgroup combo is loaded below, so the subgroup
            // list matches that group and the case 1 branch can later select _LastSubGroupId from
            // it.
            if (ProductsList._LastMaingroupId > 0)
            {
                comboBox_MainGroup.SelectedValue = ProductsList._LastMaingroupId;
            }

            // The subgroup combo is filled only for the main group selected at this point; with no
            // main groups at all, neither combo is bound and both group records stay null.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                MainData = this.m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));

                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds1.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds1 = null;
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    SubData = this.m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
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


            // Restores the group filter mode. 0 means all groups, 1 means one subgroup and 2 means
            // one main group. Modes 1 and 2 need their saved ids to be positive; otherwise the
            // form falls back to all groups with empty filter pieces. Example: mode 1 with main 4
            // and sub 7 yields WhereSqlSub " AND (ProductSubGroup.ProductSubGroupId)=7" and an
            // empty WhereSqlMain.
            switch (_GroupTypeSelected)
            {
                case 0://همه گروه ها
                    this.radioButton_AllGroup.Checked = true;
                    WhereSqlMain = "";
                    WhereSqlSub = "";
                    break;
                case 1://زیر گروه
                    this.radioButton_SubGroup.Checked = true;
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
                case 2://گروه اصلی
                    this.radioButton_MainGroup.Checked = true;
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
                    this.radioButton_AllGroup.Checked = true;
                    WhereSqlMain = "";
                    WhereSqlSub = "";
                    break;
            }

            // The barcode-reader flag is looked up by this machine's host name, trimmed and
            // lower-cased, so the setting applies per computer rather than per user. When it is
            // set, the ProductCode column is forced on in both column loops.
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");


            // (1=1) lets every later piece begin with AND whether or not earlier pieces are empty.
            // With Anbar 3 and all groups the result is " where (1=1)  AND
            // (dbo.Product_Anbar.AnbarId=3)  AND (product.Isactive=1)", which includes active
            // products only.
            ProductsList.WhereSqlGrid = " where (1=1) ";
            WhereSqlIsActive = " AND (product.Isactive=1)";
            WhereExist = "";
            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            // The grid is filled before any of the column code below runs. Every later line
            // indexes columns by name, so a result missing one of those columns would give a null
            // column and throw.
            this.RefreshMyGrid();

            // Every column is made read-only, so cells cannot be edited in the grid itself.
            for (int x = 0; x < dataGridView1.ColumnCount; x++)
            {
                dataGridView1.Columns[x].ReadOnly = true;
            }

            dv = this.dataGridView1;
            ProductsList._SortMode = " ASC ";
            // The label shows the sort direction from _SortMode, which the line above has just set
            // to ascending.
            if (ProductsList._SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            this.dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            this.dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            this.dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            this.dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            this.dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            this.dataGridView1.Columns["SalePrice"].HeaderText = "قيمت فروش روی کالا";
            this.dataGridView1.Columns["PurchasePrice"].HeaderText = "آخرين قيمت خريد";
            this.dataGridView1.Columns["AvePurchasePrice"].HeaderText = "میانگین قيمت خريد";
            this.dataGridView1.Columns["FirstPurchasePrice"].HeaderText = "قیمت خرید اول دوره";
            this.dataGridView1.Columns["Exist"].HeaderText = "موجودی";
            this.dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            this.dataGridView1.Columns["FirstExist"].HeaderText = "موجودی اول دوره";
            this.dataGridView1.Columns["Exist2"].HeaderText = "موجودی واحد دوم";
            this.dataGridView1.Columns["UOMName2"].HeaderText = "واحد دوم";
            this.dataGridView1.Columns["FirstExist2"].HeaderText = "موجودی اول دوره واحد دوم";
            this.dataGridView1.Columns["ProductFanniCode"].HeaderText = "کد فنی کالا";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            this.dataGridView1.Columns["ProductSizeName"].HeaderText = "سایز";
            this.dataGridView1.Columns["ProductColorName"].HeaderText = "رنگ";
            this.dataGridView1.Columns["SalePriceAfterDiscount"].HeaderText = "فی فروش فروشگاه";
            this.dataGridView1.Columns["PercentDiscount"].HeaderText = "درصد تخفیف";
            this.dataGridView1.Columns["PhiTamamSodeh"].HeaderText = "میانگین قیمت تمام شده";
            this.dataGridView1.Columns["Makan"].HeaderText = "مکان";

            this.dataGridView1.Columns["ProductId"].Visible = false;
            this.dataGridView1.Columns["AnbarId"].Visible = false;

            // Stock columns are hidden unless the user has ViewExist or is a supervisor, and the
            // two purchase-price columns are hidden unless the user has ViewPhiKharid or is a
            // supervisor.
            if (HomePage.CurrentUser_Data.ViewExist == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                this.dataGridView1.Columns["Exist"].Visible = false;
                this.dataGridView1.Columns["FirstExist"].Visible = false;
                this.dataGridView1.Columns["Exist2"].Visible = false;
                this.dataGridView1.Columns["FirstExist2"].Visible = false;
            }
            if (HomePage.CurrentUser_Data.ViewPhiKharid == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                this.dataGridView1.Columns["PurchasePrice"].Visible = false;
                this.dataGridView1.Columns["AvePurchasePrice"].Visible = false;
            }


            // SplashForm._Kit is searched for feature names. The size and colour columns stay only
            // when "SizeColor" appears in it.
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {

                this.dataGridView1.Columns["ProductSizeName"].Visible = false;
                this.dataGridView1.Columns["ProductColorName"].Visible = false;
            }
             // Saved column settings for this user under the "ProductList" key decide which of the
             // two menu-building loops below runs.
             IList<ListColumnDTO> ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");

             // No saved settings: each column named in the default list is checked and saved as
             // shown with width 100, under "ProductList" plus the column name. Unlisted columns
             // start unchecked. This branch only writes defaults and fills the menu; it does not
             // change the grid columns' Visible flags.
             if (ListColumnDTO.Count == 0)
             {

                 // Starts at index 2, so the first two grid columns never get a menu item or a
                 // saved setting.
                 for (int x = 2; x < dv.ColumnCount; x++)
                 {
                     t1 = new System.Windows.Forms.ToolStripMenuItem();
                     t1.CheckOnClick = true;
                     t1.Text = dv.Columns[x].HeaderText;
                     t1.Name = dv.Columns[x].Name;

                     // ProductName cannot be unchecked: its item is disabled and stays checked.
                     if (t1.Name == "ProductName")
                     {
                         t1.Enabled = false;
                         t1.Checked = true;
                         m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                         m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, 100);
                     }

                     if (t1.Name == "AnbarName"
                     || t1.Name == "ProductMainGroupName"
                     || t1.Name == "ProductSubGroupName"
                     || t1.Name == "ProductCode"
                     || t1.Name == "ProductName"
                     || t1.Name == "SalePrice"
                     || t1.Name == "PurchasePrice"
                     || t1.Name == "AvePurchasePrice"
                     || t1.Name == "FirstPurchasePrice"
                     || t1.Name == "Exist"
                     || t1.Name == "UOMName"
                     || t1.Name == "FirstExist"
                     || t1.Name == "Exist2"
                     || t1.Name == "UOMName2"
                     || t1.Name == "FirstExist2"
                     || t1.Name == "ProductFanniCode"
                     || t1.Name == "Description"
                     || t1.Name == "ProductSizeName"
                     || t1.Name == "ProductColorName"
                     || t1.Name == "SalePriceAfterDiscount"
                     || t1.Name == "PercentDiscount"
                     || t1.Name == "PhiTamamSodeh"
                       || t1.Name == "Makan"
                       )
                     {
                         t1.Checked = true;
                         m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                         m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, 100);
                     }
                     else
                     {
                         t1.Checked = false;
                     }

                     if (UseBarCodeReader && t1.Name == "ProductCode")
                     {
                         t1.Enabled = false;
                         t1.Checked = true;
                     }
                     // Size and colour items are handled by this standalone check. Their names
                     // appear in none of the later branches, so each is added to the menu at most
                     // once and only when "SizeColor" is in the kit.
                     if (t1.Name == "ProductSizeName" || t1.Name == "ProductColorName")
                     {
                         if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
                         {
                             this.contextMenuStrip1.Items.Add(t1);
                         }
                     }
                     // Each item goes into the menu only when its gate passes, so a column hidden
                     // for lack of permission or a kit feature has no menu entry to show it again.
                     // The second-unit items need the "dovahedi" kit and ViewExist itself;
                     // supervisor rights alone do not add them.
                     if (t1.Name == "ProductFanniCode")
                     {
                         if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                         {
                             this.contextMenuStrip1.Items.Add(t1);
                         }
                     }
                     else
                         if (t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2")
                         {
                             if (SplashForm._Kit.IndexOf("dovahedi") >= 0 && HomePage.CurrentUser_Data.ViewExist == true)
                             {
                                 this.contextMenuStrip1.Items.Add(t1);
                             }
                         }

                         else
                             if (t1.Name == "Exist" || t1.Name == "FirstExist")
                             {
                                 if (HomePage.CurrentUser_Data.ViewExist == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                 {
                                     this.contextMenuStrip1.Items.Add(t1);
                                 }
                             }
                             else
                                 if (t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice")
                                 {
                                     if (HomePage.CurrentUser_Data.ViewPhiKharid == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                     {
                                         this.contextMenuStrip1.Items.Add(t1);
                                     }
                                 }

                                 else
                                     if (t1.Name == "AnbarName"
                                    || t1.Name == "ProductMainGroupName"
                  || t1.Name == "ProductSubGroupName"
                  || t1.Name == "ProductCode"
                  || t1.Name == "ProductName"
                  || t1.Name == "SalePrice"
                  || t1.Name == "UOMName"
                  || t1.Name == "Description"
                  || t1.Name == "SalePriceAfterDiscount"
                  || t1.Name == "PercentDiscount"
                  || t1.Name == "PhiTamamSodeh"
                    || t1.Name == "Makan"
                       )
                                     {
                                         this.contextMenuStrip1.Items.Add(t1);
                                     }
                 }
             }
             else
             {
                 // Saved settings exist: each column is hidden first and then shown, with the
                 // saved width, only if a saved row named "ProductList" plus the column name has
                 // HasShow set. A column with no saved row stays hidden and its item unchecked.
                 for (int x = 2; x < dataGridView1.ColumnCount; x++)
                 {
                     t1 = new System.Windows.Forms.ToolStripMenuItem();
                     t1.CheckOnClick = true;
                     t1.Text = dataGridView1.Columns[x].HeaderText;
                     t1.Name = dataGridView1.Columns[x].Name;
                     t1.Checked = false;


                     dataGridView1.Columns[t1.Name].Visible = false;

                     // The ProductName item is forced checked and its flag saved as true, but the
                     // grid column's Visible flag still comes from the matching saved row in the
                     // loop below.
                     if (t1.Name == "ProductName")
                     {
                         t1.Enabled = false;
                         t1.Checked = true;
                         m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + t1.Name, true);
                     }


                     // Linear search through the saved rows; the loop stops at the first name
                     // match, so a duplicate saved row is never read.
                     for (int i = 0; i < ListColumnDTO.Count; i++)
                     {
                         if ("ProductList" + t1.Name == ListColumnDTO[i].Name)
                         {
                             t1.Checked = ListColumnDTO[i].HasShow;
                             dataGridView1.Columns[t1.Name].Visible = ListColumnDTO[i].HasShow;
                             dataGridView1.Columns[t1.Name].Width = ListColumnDTO[i].ColWidth;
                             break;
                         }

                     }

                     // Runs after the saved settings are applied, so the barcode setting wins.
                     // ProductCode is shown and cannot be unchecked, whatever the user saved.
                     if (UseBarCodeReader && t1.Name == "ProductCode")
                     {
                         t1.Enabled = false;
                         t1.Checked = true;
                         dataGridView1.Columns[t1.Name].Visible = true;
                     }

                     // The menu gates below match those in the default branch, so both paths offer
                     // the same set of items for a given kit and user.
                     if (t1.Name == "ProductSizeName" || t1.Name == "ProductColorName")
                     {
                         if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
                         {
                             this.contextMenuStrip1.Items.Add(t1);
                         }
                     }
                     if (t1.Name == "ProductFanniCode")
                     {
                         if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                         {
                             this.contextMenuStrip1.Items.Add(t1);
                         }
                     }
                     else
                         if (t1.Name == "Exist2" || t1.Name == "UOMName2" || t1.Name == "FirstExist2")
                         {
                             if (SplashForm._Kit.IndexOf("dovahedi") >= 0 && HomePage.CurrentUser_Data.ViewExist == true)
                             {
                                 this.contextMenuStrip1.Items.Add(t1);
                             }
                         }

                         else
                             if (t1.Name == "Exist" || t1.Name == "FirstExist")
                             {
                                 if (HomePage.CurrentUser_Data.ViewExist == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                 {
                                     this.contextMenuStrip1.Items.Add(t1);
                                 }
                             }
                             else
                                 if (t1.Name == "PurchasePrice" || t1.Name == "AvePurchasePrice" || t1.Name == "FirstPurchasePrice")
                                 {
                                     if (HomePage.CurrentUser_Data.ViewPhiKharid == true || HomePage.CurrentUser_Data.SuperVisor == true)
                                     {
                                         this.contextMenuStrip1.Items.Add(t1);
                                     }
                                 }

                                 else
                                     if (t1.Name == "AnbarName"
                                    || t1.Name == "ProductMainGroupName"
                  || t1.Name == "ProductSubGroupName"
                  || t1.Name == "ProductCode"
                  || t1.Name == "ProductName"
                  || t1.Name == "SalePrice"
                  || t1.Name == "UOMName"
                  || t1.Name == "Description"
                  || t1.Name == "SalePriceAfterDiscount"
                  || t1.Name == "PercentDiscount"
                  || t1.Name == "PhiTamamSodeh"
                    || t1.Name == "Makan"
                       )
                                     {
                                         this.contextMenuStrip1.Items.Add(t1);
                                     }
                 }
             }

            // These kit checks run after both loops, so they hide the second-unit columns and the
            // technical-code column even when the saved settings say to show them.
            if ( SplashForm._Kit.IndexOf("dovahedi") < 0)
            {
                this.dataGridView1.Columns["Exist2"].Visible=false;
                this.dataGridView1.Columns["UOMName2"].Visible = false;
                this.dataGridView1.Columns["FirstExist2"].Visible = false;
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                this.dataGridView1.Columns["ProductFanniCode"].Visible = false;
            }
            // The context menu is attached only after it is fully built, so it opens with every
            // permitted column item in place.
            dataGridView1.ContextMenuStrip = this.contextMenuStrip1;

            // Both flag codes are read once here from software settings by name and kept in fields
            // for the rest of the form's life.
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");

            // The search label shows the header text of the column named in ColumnSearch. The
            // constructor set that to ProductName, so the label shows that column's header.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // The per-machine ShamelActiveInProductSearch setting chooses which search box gets
            // focus when the form opens: the starts-with box by default, the contains box when the
            // setting is on.
            bool _ShamelActiveInProductSearch = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch");
            if (!_ShamelActiveInProductSearch)
            {
                this.textBox_StartWith.Select();
            }
            else
            {
                textBox_Contain.Select();
            }
        }


        #endregion
        #region bool UseBarCodeReader
        private bool UseBarCodeReader;
        private bool UseDijiBarCode;
        private string FewFlagCode;
        private string VaznFlagCode;
        #endregion

        private bool _IsFirstDoreh;
        public Pro_UOMDATA MyProSelect_UOM;
        private Pro_UOMDA m_Pro_UOMDA;

        /// <summary>
        /// Static, so these values are shared by all instances and outlive the form. The
        /// constructor reads them to restore the Anbar, group mode and group ids, and the closing
        /// handler below writes _LastAnbarId.
        /// </summary>
        public static int _LastProductId;
        public static int _GroupTypeSelected;
        public static int _LastMaingroupId;
        public static int _LastSubGroupId;
        public static int _LastAnbarId;

        public static bool _RunnigCellFormatting;
        private bool _FirstCharIn;
        private char _FirstChar;
        private MyPcDefaultDA m_MyPcDefaultDA;





        /// <summary>
        /// Saves the layout for the next opening. It saves only columns whose DisplayIndex still
        /// equals their collection index, so a column the user has dragged elsewhere, or that
        /// another column's move has shifted, keeps its older saved width and visibility. Column 0
        /// is skipped.
        /// </summary>
        private void ProductsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                int ff = 0;
                for (int x = 1; x < dataGridView1.ColumnCount; x++)
                {
                    ff = dataGridView1.Columns[x].DisplayIndex;
                    if (ff == x)
                    {
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductList" + dataGridView1.Columns[x].Name, dataGridView1.Columns[x].Width);
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductList" + dataGridView1.Columns[x].Name, dataGridView1.Columns[x].Visible);
                    }
                }




                // A null Anbar selection is stored as 0. The next constructor then filters on the
                // first Anbar row instead of restoring a choice.
                if (comboBox_Anbar.SelectedValue != null)
                {
                    _LastAnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
                }
                else
                {

                    _LastAnbarId = 0;
                }

            }
            catch
            {


            }

        }

       
    }
}
