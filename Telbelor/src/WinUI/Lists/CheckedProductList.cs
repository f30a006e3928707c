/*
 * Shows products in a grid that the user filters by main or sub group, by active status and, in
 * some modes, by Anbar, then ticks rows in the IsSelect column and acts on the ticked rows with
 * uiButton1. Which action runs depends on the constructor used: assigning products to a kitchen
 * (with or without reprint), changing their subgroup, adding them to a destination Anbar, or
 * filling an AnbargardaniTAG dataset for a preview form. The filter lives in separate string
 * fragments (WhereSqlAnbar, WhereSqlMain, WhereSqlSub, WhereSqlIsActive) that every handler joins
 * again after " where (1=1) " into WhereSqlGrid. That clause is then passed, with an ORDER BY on
 * ColumnSearch and _SortMode, to ProductDA.FindCheckedProductDTO, whose list becomes the grid's
 * data source. Window geometry and column widths are stored per user through SetupNetDA on close
 * and on resize of a column, and read back on load and in every constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class CheckedProductList : BaseList1
    {
        // Definitions
        #region Definitions

        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Created only by the (source, destination) and bool constructors; the other constructors
        /// leave it null.
        /// </summary>
        private Telbelor.DA.AnbarDA m_AnbarDA;
        /// <summary>
        /// Created only by the (source, destination) constructor and used only by the
        /// destination-Anbar branch of uiButton1_Click, which the other modes never reach.
        /// </summary>
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;
        private Telbelor.DA.ProductMainGroupDA m_ProductMainGroupDA;
        private Telbelor.DA.ProductSubGroupDA m_ProductSubGroupDA;
        private ProductDA m_ProductDA;
        /// <summary>
        /// Stays null until the reprint branch of uiButton1_Click creates it just before it is
        /// used.
        /// </summary>
        private Telbelor.DA.Kitchen_ProductDA m_Kitchen_ProductDA;
        /// <summary>
        /// Created only by the (source, destination) constructor; used for the FirstDate conversion
        /// when a product is added to the destination Anbar.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        
        /// <summary>
        /// Both ids stay 0 unless the (source, destination) constructor sets them; uiButton1_Click
        /// treats a 0 in either one as meaning there is no transfer between Anbars.
        /// </summary>
        private int mySourceAnbarId;
        private int myDestAnbarId;
        
        /// <summary>
        /// A non-null kitchen is checked first in uiButton1_Click and routes the button to kitchen
        /// assignment, ahead of every other mode.
        /// </summary>
        private Telbelor.Model.Data.KitchenDATA myKitchen;
        /// <summary>
        /// Picks between one batched SetProductToKitchen_RePrint call and one
        /// ChangeProductKitchenId call per row in kitchen mode; also changes the window title and
        /// the confirmation text.
        /// </summary>
        private bool RePrint;
        /// <summary>
        /// Set to true only by the bool constructor; when true, uiButton1_Click fills the
        /// AnbargardaniTAG dataset instead of changing any product.
        /// </summary>
        private bool myAnbargardaniTAG;

        /// <summary>
        /// Grid column name that serves as the ORDER BY column, the column of the Like filter, the
        /// column searched by the start-with box and the column that CurrentCell is moved to. A
        /// header click replaces it, so it must always name a grid column that is also a valid SQL
        /// column reference.
        /// </summary>
        private string ColumnSearch = "ProductName";
        /// <summary>
        /// Empty in the default and kitchen modes; in the Anbar modes it limits rows to one
        /// Product_Anbar.AnbarId and excludes one Product.Model value.
        /// </summary>
        private string WhereSqlAnbar="";
        /// <summary>
        /// Each fragment is either empty, a single space or starts with " AND", so any of them can
        /// follow " where (1=1) " in any order. With main group 3 and the active filter,
        /// WhereSqlGrid becomes " where (1=1)  AND (ProductMainGroup.ProductMainGroupId =3)  AND
        /// (product.Isactive=1)".
        /// </summary>
        private string WhereSqlMain="";
        private string WhereSqlSub="";
        /// <summary>
        /// Holds the last clause that was built; radioButton_StartWith_CheckedChanged and the Enter
        /// key without the Contain option reuse it as it stands, including any Like term it still
        /// carries.
        /// </summary>
        private string WhereSqlGrid = " where (1=1) ";
        private string WhereSqlIsActive = "";
        /// <summary>
        /// Toggles between " ASC " and " DESC "; the spaces on both sides let it be appended
        /// straight after the column name in the ORDER BY.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Recreated on every click of uiButton1 in AnbargardaniTAG mode and handed to the preview
        /// form; null before the first such click.
        /// </summary>
        public Telbelor.WinUI.Forms.DataSet.AnbargardaniTAG_DataSet myAnbargardaniTAG_Dataset;

        #endregion
        // Constructor
        #region Constructor

        public CheckedProductList()
        {
            // Must run first, since every later step works on controls that the designer code
            // creates.
            InitializeComponent();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            // _SortMode still holds its initializer here, so the ascending label is the one that
            // is set.
            if(_SortMode==" ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // The Anbar filter controls are hidden in this mode, and WhereSqlAnbar stays empty, so
            // no Anbar restriction applies.
            uiGroupBox_Anbar.Visible = false;

            System.Data.DataSet a_DataSet = new System.Data.DataSet();
            // DataSource is set before DisplayMember and ValueMember; the combo then reports
            // ProductMainGroupId through SelectedValue, which the filter strings below use.
            a_DataSet = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = a_DataSet.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            // Disabled because radioButton_MainGroup starts checked;
            // radioButton_SubGroup_CheckedChanged enables it when the subgroup option is picked.
            comboBox_SubGroup.Enabled = false;
            a_DataSet = null;

            
            // Null when no main group came back or none is selected; then the grid is bound
            // through the else branch instead.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet source_DataSet = new System.Data.DataSet();
                // Loads the subgroups of the selected main group, so the subgroup combo always
                // lists only children of the current main group.
                source_DataSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = source_DataSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                source_DataSet = null;
                
                // The starting filter matches the designer defaults: the main group option
                // checked, no subgroup restriction and radioButton4 (active products) checked.
                WhereSqlGrid = " where (1=1) ";
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                WhereSqlSub = "";
                WhereSqlIsActive = " AND (product.Isactive=1)";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                // The same query pattern appears in every handler: WhereSqlGrid, then " Order by
                // ", then ColumnSearch and _SortMode, for example "... Order by ProductName ASC ".
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;

            }
            else
            {
                // Binds a list even when there is no main group, so the grid is always bound
                // before the column setup below indexes its columns by name.
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(" Where ProductMainGroup.ProductMainGroupId= -1 ");
                dataGridView3.DataSource = a_List;
            }

            // ProductId stays hidden but is still read from every ticked row by uiButton1_Click.
            dataGridView3.Columns["ProductId"].Visible = false;
            dataGridView3.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView3.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView3.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView3.Columns["ProductFanniCode"].HeaderText = "كد فنی كالا";
            dataGridView3.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView3.Columns["UOMName"].HeaderText = "واحد";
            dataGridView3.Columns["IsSelect"].HeaderText = "انتخاب";
            // Status is only written in the destination-Anbar mode, so it is hidden here.
            dataGridView3.Columns["Status"].Visible = false;
            dataGridView3.ContextMenuStrip = contextMenuStrip1;

            // IsSelect is not made read-only here, which leaves it as the column the user can
            // tick.
            dataGridView3.Columns["ProductMainGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductSubGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductCode"].ReadOnly = true;
            dataGridView3.Columns["ProductFanniCode"].ReadOnly = true;
            dataGridView3.Columns["ProductName"].ReadOnly = true;
            dataGridView3.Columns["UOMName"].ReadOnly = true;
            // The technical code column stays visible only when SplashForm._Kit contains the text
            // "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataGridView3.Columns["ProductFanniCode"].Visible = false;
            }

            // Saved widths are stored under "CheckedProductList" plus the column name, the same
            // key that dataGridView3_ColumnWidthChanged writes.
            IList<Telbelor.Model.DTO.ListColumnDTO> a_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckedProductList");
            for (int i = 0; i < dataGridView3.ColumnCount; i++)
            {
                for (int j = 0; j < a_ListColumnDTO.Count; j++)
                {
                    // The first entry whose name matches wins and the inner loop stops there;
                    // columns with no saved entry keep their generated width.
                    if ("CheckedProductList" + dataGridView3.Columns[i].Name == a_ListColumnDTO[j].Name)
                    {
                        // Setting Width raises ColumnWidthChanged, whose handler is already wired,
                        // so every restored width is written back under the same key.
                        dataGridView3.Columns[dataGridView3.Columns[i].Name].Width = a_ListColumnDTO[j].ColWidth;
                        break;
                    }
                }
            }

            // Must follow the header texts set above, because the label copies the header of
            // ColumnSearch.
            label_SearchValue.Text = dataGridView3.Columns[ColumnSearch].HeaderText;
            // Puts focus in the start-with box so typing searches the grid at once.
            textBox_StartWith.Select();


            // Gives alternating rows a LightSteelBlue background with black text on top of the
            // default cell style.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridView3.AlternatingRowsDefaultCellStyle.ApplyStyle(dataGridViewCellStyle1);
        }


        /// <summary>
        /// Transfer mode: the grid is limited to products of the source Anbar, and uiButton1 adds
        /// the ticked products to the destination Anbar. It creates the two extra DA objects that
        /// only this mode uses.
        /// </summary>
        public CheckedProductList(int _SourceAnbarId, int _DestAnbarId)
        {
            InitializeComponent();

            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_CommonDA = new Telbelor.DA.CommonDA();


            // The Anbar box is hidden, so the source Anbar filter set below cannot be changed by
            // the user.
            uiGroupBox_Anbar.Visible = false;
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }


            mySourceAnbarId = _SourceAnbarId;
            myDestAnbarId = _DestAnbarId;
            // With source id 5 this gives " AND (dbo.Product_Anbar.AnbarId=5) AND (
            // dbo.Product.Model !=... ) ", and every later rebuild of WhereSqlGrid keeps it.
            WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + mySourceAnbarId + ") AND ( dbo.Product.Model !='#*Not_Article*#' ) ";


            System.Data.DataSet a_DataSet = new System.Data.DataSet();
            a_DataSet = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = a_DataSet.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            a_DataSet = null;
            comboBox_SubGroup.Enabled = false;

            
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet source_DataSet = new System.Data.DataSet();
                source_DataSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = source_DataSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                source_DataSet = null;
                // Unlike the default constructor, the starting clause already includes the source
                // Anbar fragment.
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                WhereSqlSub = "";
                WhereSqlIsActive = " AND (product.Isactive=1)";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;

            }
            else
            {
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(" Where ProductMainGroup.ProductMainGroupId= -1 ");
                dataGridView3.DataSource = a_List;
            }



            dataGridView3.Columns["ProductId"].Visible = false;
            dataGridView3.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView3.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView3.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView3.Columns["ProductFanniCode"].HeaderText = "كد فنی كالا";
            dataGridView3.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView3.Columns["UOMName"].HeaderText = "واحد";
            dataGridView3.Columns["IsSelect"].HeaderText = "انتخاب";
            // Status is visible only in this mode, because uiButton1_Click writes the per-row
            // outcome of the transfer into it.
            dataGridView3.Columns["Status"].HeaderText = "وضعیت";
            dataGridView3.ContextMenuStrip = contextMenuStrip1;

            dataGridView3.Columns["ProductMainGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductSubGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductCode"].ReadOnly = true;
            dataGridView3.Columns["ProductFanniCode"].ReadOnly = true;
            dataGridView3.Columns["ProductName"].ReadOnly = true;
            dataGridView3.Columns["UOMName"].ReadOnly = true;
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataGridView3.Columns["ProductFanniCode"].Visible = false;
            }

            // Restores saved column widths under the same keys as the other constructors, so all
            // modes share one width setting per column.
            IList<Telbelor.Model.DTO.ListColumnDTO> a_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckedProductList");
            for (int i = 0; i < dataGridView3.ColumnCount; i++)
            {
                for (int j = 0; j < a_ListColumnDTO.Count; j++)
                {
                    if ("CheckedProductList" + dataGridView3.Columns[i].Name == a_ListColumnDTO[j].Name)
                    {
                        dataGridView3.Columns[dataGridView3.Columns[i].Name].Width = a_ListColumnDTO[j].ColWidth;
                        break;
                    }
                }
            }

            label_SearchValue.Text = dataGridView3.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();


            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridView3.AlternatingRowsDefaultCellStyle.ApplyStyle(dataGridViewCellStyle1);
        }


        /// <summary>
        /// Kitchen mode: no Anbar filter applies, and uiButton1 assigns the ticked products to
        /// _myKitchen, either through the reprint call or by changing each product's kitchen id.
        /// </summary>
        public CheckedProductList(KitchenDATA _myKitchen, bool _RePrint)
        {
            InitializeComponent();


            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            uiGroupBox_Anbar.Visible = false;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Both values are stored before the title is built; uiButton1_Click reads them again
            // when the button is pressed.
            myKitchen = _myKitchen;
            RePrint = _RePrint;
            if (RePrint)
            {
                // The kitchen name is appended to the designer title, with an extra reprint suffix
                // when _RePrint is true.
                this.Text = this.Text + " برای اختصاص به آشپزخانه " + _myKitchen.KitchenName + " جهت چاپ مجدد ";
            }
            else
            {
                this.Text = this.Text + " برای اختصاص به آشپزخانه " + _myKitchen.KitchenName ;
            }

            System.Data.DataSet a_DataSet = new System.Data.DataSet();
            a_DataSet = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = a_DataSet.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            comboBox_SubGroup.Enabled = false;
            a_DataSet = null;

            
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet source_DataSet = new System.Data.DataSet();
                source_DataSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = source_DataSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                source_DataSet = null;

                // No Anbar fragment is used in this mode, as in the default constructor.
                WhereSqlGrid = " where (1=1) ";
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                WhereSqlSub = "";
                WhereSqlIsActive = " AND (product.Isactive=1)";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;

            }
            else
            {
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(" Where ProductMainGroup.ProductMainGroupId= -1 ");
                dataGridView3.DataSource = a_List;
            }



            
            dataGridView3.Columns["ProductId"].Visible = false;
            dataGridView3.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView3.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView3.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView3.Columns["ProductFanniCode"].HeaderText = "كد فنی كالا";
            dataGridView3.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView3.Columns["UOMName"].HeaderText = "واحد";
            dataGridView3.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView3.Columns["Status"].Visible = false;
            dataGridView3.ContextMenuStrip = contextMenuStrip1;

            dataGridView3.Columns["ProductMainGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductSubGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductCode"].ReadOnly = true;
            dataGridView3.Columns["ProductFanniCode"].ReadOnly = true;
            dataGridView3.Columns["ProductName"].ReadOnly = true;
            dataGridView3.Columns["UOMName"].ReadOnly = true;
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataGridView3.Columns["ProductFanniCode"].Visible = false;
            }

            IList<Telbelor.Model.DTO.ListColumnDTO> a_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckedProductList");
            for (int i = 0; i < dataGridView3.ColumnCount; i++)
            {
                for (int j = 0; j < a_ListColumnDTO.Count; j++)
                {
                    if ("CheckedProductList" + dataGridView3.Columns[i].Name == a_ListColumnDTO[j].Name)
                    {
                        dataGridView3.Columns[dataGridView3.Columns[i].Name].Width = a_ListColumnDTO[j].ColWidth;
                        break;
                    }
                }
            }

            label_SearchValue.Text = dataGridView3.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();


            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridView3.AlternatingRowsDefaultCellStyle.ApplyStyle(dataGridViewCellStyle1);
        }

        /// <summary>
        /// AnbargardaniTAG mode: the Anbar box stays visible, so the user can switch Anbars, and
        /// uiButton1 gathers the ticked rows into a dataset for a preview form. The argument's
        /// value is not read; the flag is set to true.
        /// </summary>
        public CheckedProductList(bool anbargardaniTAG)
        {
            InitializeComponent();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new Telbelor.DA.AnbarDA();
            myAnbargardaniTAG = true;
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }



            // The Anbar combo is bound before the main groups, because WhereSqlAnbar is built from
            // its selected value and is needed for the first query.
            System.Data.DataSet a_DataSetAnbar = new System.Data.DataSet();
            a_DataSetAnbar = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = a_DataSetAnbar.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            // Convert.ToInt32 turns a null SelectedValue into 0, so with no Anbar selected the
            // fragment filters on AnbarId=0.
            WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") AND ( dbo.Product.Model !='#*Not_Article*#' ) ";



            System.Data.DataSet a_DataSet = new System.Data.DataSet();
            a_DataSet = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = a_DataSet.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            comboBox_SubGroup.Enabled = false;
            a_DataSet = null;

            
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet source_DataSet = new System.Data.DataSet();
                source_DataSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = source_DataSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                source_DataSet = null;

                // The starting clause includes the Anbar fragment from the combo, so the first
                // list holds only products of the selected Anbar.
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                WhereSqlSub = "";
                WhereSqlIsActive = " AND (product.Isactive=1)";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;

            }
            else
            {
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(" Where ProductMainGroup.ProductMainGroupId= -1 ");
                dataGridView3.DataSource = a_List;
            }



            
            dataGridView3.Columns["ProductId"].Visible = false;
            dataGridView3.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView3.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView3.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView3.Columns["ProductFanniCode"].HeaderText = "كد فنی كالا";
            dataGridView3.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView3.Columns["UOMName"].HeaderText = "واحد";
            dataGridView3.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView3.Columns["Status"].Visible = false;
            dataGridView3.ContextMenuStrip = contextMenuStrip1;

            dataGridView3.Columns["ProductMainGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductSubGroupName"].ReadOnly = true;
            dataGridView3.Columns["ProductCode"].ReadOnly = true;
            dataGridView3.Columns["ProductFanniCode"].ReadOnly = true;
            dataGridView3.Columns["ProductName"].ReadOnly = true;
            dataGridView3.Columns["UOMName"].ReadOnly = true;
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataGridView3.Columns["ProductFanniCode"].Visible = false;
            }

            IList<Telbelor.Model.DTO.ListColumnDTO> a_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckedProductList");
            for (int i = 0; i < dataGridView3.ColumnCount; i++)
            {
                for (int j = 0; j < a_ListColumnDTO.Count; j++)
                {
                    if ("CheckedProductList" + dataGridView3.Columns[i].Name == a_ListColumnDTO[j].Name)
                    {
                        dataGridView3.Columns[dataGridView3.Columns[i].Name].Width = a_ListColumnDTO[j].ColWidth;
                        break;
                    }
                }
            }

            label_SearchValue.Text = dataGridView3.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();


            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridView3.AlternatingRowsDefaultCellStyle.ApplyStyle(dataGridViewCellStyle1);
        }
        #endregion
        // Events
        #region Events

        private void CheckedProductList_Load(object sender, EventArgs e)
        {
            // The height is reduced by the toolbar's height so that hiding it leaves no empty
            // band.
            toolStrip1.Visible = false;
            Height = Height - toolStrip1.Height;

            // Reads the values that CheckedProductList_FormClosed saved for this user.
            int wordLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckedProductListFormLeft");
            int wordTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckedProductListFormTop");
            int wordHeigth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckedProductListFormHeight");
            int wordWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckedProductListFormWidth");
            // The saved position and size are applied only when both the height and the width are
            // positive; otherwise the designer size and default position stay.
            if (wordHeigth > 0 && wordWidth > 0)
            {
                this.Left = wordLeft;
                this.Top = wordTop;
                this.Height = wordHeigth;
                this.Width = wordWidth;
            }

            // The base form's second grid is hidden; this form shows its data in dataGridView3.
            dataGridView2.Visible = false;
        }
        /// <summary>
        /// Keeps the left panel with the filter boxes at a fixed 291 pixels whenever the window is
        /// resized.
        /// </summary>
        private void CheckedProductList_Resize(object sender, EventArgs e)
        {
            try
            {
                // Setting SplitterDistance throws when the container is too small for that
                // distance; the exception is caught and ignored, so the resize goes on.
                splitContainer1.SplitterDistance = 291;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Saves the position and size under the four keys that CheckedProductList_Load reads back
        /// the next time the form opens.
        /// </summary>
        private void CheckedProductList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedProductListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedProductListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedProductListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedProductListFormWidth", this.Width);
        }


        /// <summary>
        /// CheckedChanged fires both when the option is checked and when it is unchecked; the combo
        /// is enabled to match, but the grid is requeried only on the checking event.
        /// </summary>
        private void radioButton_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_MainGroup.Enabled = radioButton_MainGroup.Checked;
            if (radioButton_MainGroup.Checked && comboBox_MainGroup.SelectedValue != null)
            {
                // The main group fragment replaces any subgroup restriction, while the Anbar and
                // active-status fragments stay as they were.
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                WhereSqlSub = "";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;
            }
        }
        /// <summary>
        /// Mirrors the main group handler, but filters by the selected subgroup and turns the main
        /// group fragment into a single space.
        /// </summary>
        private void radioButton_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_SubGroup.Enabled = radioButton_SubGroup.Checked;
            // Requeries only when a subgroup is selected; with an empty subgroup list the previous
            // rows stay on screen.
            if (radioButton_SubGroup.Checked && comboBox_SubGroup.SelectedValue != null)
            {
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlMain = " ";
                WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ") ";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;
            }

        }
        /// <summary>
        /// Removes both group restrictions and keeps the Anbar and active-status fragments.
        /// </summary>
        private void radioButton_AllGroup_CheckedChanged(object sender, EventArgs e)
        {
            WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
            WhereSqlMain = "";
            WhereSqlSub = "";
            WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
            IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
            dataGridView3.DataSource = a_List;
        }

        /// <summary>
        /// Like the other two status options, it acts only when it becomes checked, so switching
        /// options runs one query and not two.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {  
            if (radioButton4.Checked )
            {
                // Only the status fragment changes; the group and Anbar fragments stay as they
                // were.
                WhereSqlIsActive = " AND (product.Isactive=1)";
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;

            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                // Restricts the list to inactive products, keeping the group and Anbar fragments.
                WhereSqlIsActive = " AND (product.Isactive=0)";
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub +WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;

            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked)
            {
                // A single space removes the status restriction, so active and inactive products
                // are both listed.
                WhereSqlIsActive =" ";
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;

            }
        }

        private void comboBox_ColumnSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, not when DataSource is set in
        /// code, so binding in the constructors does not run this handler.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet source_DataSet = new System.Data.DataSet();
                // The subgroup list is reloaded for the new main group before filtering, so a
                // later subgroup choice always belongs to it.
                source_DataSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = source_DataSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                source_DataSet = null;

                // The filter switches to the new main group whichever group option is checked, and
                // it clears any subgroup restriction.
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ") ";
                WhereSqlSub = "";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;
            }


        }
        /// <summary>
        /// Filters by the chosen subgroup and turns the main group fragment into a single space,
        /// keeping the Anbar and status fragments.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SubGroup.SelectedValue != null)
            {
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlMain = " ";
                WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ") ";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub+WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;
            }
        }


        /// <summary>
        /// Ticks IsSelect on every loaded row; rows hidden by the current filter are not in the
        /// grid and are not affected.
        /// </summary>
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                dataGridView3.Rows[i].Cells["IsSelect"].Value = true;
            }
        }

        /// <summary>
        /// Clears IsSelect on every loaded row.
        /// </summary>
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                dataGridView3.Rows[i].Cells["IsSelect"].Value = false;
            }
        }

        private void انتخابمعکوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                // Convert.ToBoolean turns a null cell into false, so an empty cell becomes ticked
                // after inversion.
                dataGridView3.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value);
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dataGridView1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Stores the new width for the current user under "CheckedProductList" plus the column
        /// name, the key that every constructor reads back.
        /// </summary>
        private void dataGridView3_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckedProductList" + e.Column.Name, dataGridView3.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Draws a 1-based row number on each row after it is painted, so row index 0 shows "1".
        /// </summary>
        private void dataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (var b = new System.Drawing.SolidBrush(dataGridView3.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The number is drawn at the grid width minus 60, the row header width set in the
                // designer, using the default cell font and the row header text colour.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), (dataGridView3.DefaultCellStyle.Font), b, e.RowBounds.Location.X + (dataGridView3.Width - 60), e.RowBounds.Location.Y);
            }
        }
        /// <summary>
        /// The mode is chosen in a fixed order: kitchen if myKitchen is set; otherwise subgroup
        /// change when either Anbar id is 0 and the TAG flag is off; otherwise adding to the
        /// destination Anbar when the flag is off; otherwise the TAG preview.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (myKitchen != null)
            {
                if (RePrint)
                {
                    // Nothing changes unless the user confirms; answering No leaves the form open
                    // with its ticks.
                    if (MsgBox.ShowMessage(0, "آیا از اختصاص کالاهای انتخاب شده به آشپزخانه " + myKitchen.KitchenName + " جهت چاپ مجدد مطمئن هستید ؟", " ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        int count = 0;
                        // All ticked ids are gathered first and then sent in a single
                        // SetProductToKitchen_RePrint call, with an empty string as the third
                        // argument.
                        List<int> ProductIDs = new List<int>();

                        for (int i = 0; i < dataGridView3.RowCount; i++)
                        {
                            if (Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value))
                            {
                                count = count + 1;
                                int lastId = Convert.ToInt32(dataGridView3.Rows[i].Cells["ProductId"].Value);
                                ProductIDs.Add(lastId);
                            }
                        }
                        // With no ticked row the method returns before any data call, so the form
                        // stays open.
                        if (count == 0)
                        {
                            MessageBox.Show("هیچ سطری انتخاب نشده است ");
                            return;
                        }

                        m_Kitchen_ProductDA = new Telbelor.DA.Kitchen_ProductDA();
                        m_Kitchen_ProductDA.SetProductToKitchen_RePrint(myKitchen.KitchenId, ProductIDs, "");

                        // The form closes only after the kitchen assignment call returns.
                        this.Close();
                    }
                }
                else
                {
                    if (MsgBox.ShowMessage(0, "آیا از اختصاص کالاهای انتخاب شده به آشپزخانه " + myKitchen.KitchenName + " مطمئن هستید ؟", " ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // Here each ticked row is updated at once inside the loop, and the count
                        // is checked only after the loop.
                        int count = 0;

                        for (int i = 0; i < dataGridView3.RowCount; i++)
                        {
                            if (Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value))
                            {
                                count = count + 1;
                                int lastId = Convert.ToInt32(dataGridView3.Rows[i].Cells["ProductId"].Value);
                                m_ProductDA.ChangeProductKitchenId(lastId, myKitchen.KitchenId);
                            }
                        }

                        // Reached only when no row was ticked, so no product was changed before
                        // this message.
                        if (count == 0)
                        {
                            MessageBox.Show("هیچ سطری انتخاب نشده است ");
                            return;
                        }

                        this.Close();
                    }
                }
            }
            else
            {
                // A 0 in either Anbar id means there is no transfer; in this mode the button
                // changes the subgroup of the ticked products.
                if (mySourceAnbarId == 0 || myDestAnbarId == 0)
                {
                    if (!myAnbargardaniTAG)
                    {

                        // The chosen subgroup is read from NewProductSubGroupId only after the
                        // dialog returns OK; any other result changes nothing.
                        ProductMainSubGroupChangingForm productMainSubGroupChangingForm = new ProductMainSubGroupChangingForm();
                        if (productMainSubGroupChangingForm.ShowDialog() == DialogResult.OK)
                        {
                            if (MsgBox.ShowMessage(0, "آیا از تغییر فوق مطمئن هستید؟", " ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            {
                                for (int i = 0; i < dataGridView3.RowCount; i++)
                                {
                                    // Every ticked row is moved to the same new subgroup, one
                                    // ChangeProductSubGroupId call per product.
                                    if (Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value))
                                    {
                                        int ProductId = Convert.ToInt32(dataGridView3.Rows[i].Cells["ProductId"].Value);
                                        m_ProductDA.ChangeProductSubGroupId(ProductId, productMainSubGroupChangingForm.NewProductSubGroupId);
                                    }
                                }
                                // The list is requeried only when there is a current row, because
                                // its index is used to place the cursor again afterwards.
                                if (dataGridView3.CurrentRow != null)
                                {
                                    int rowIndex = dataGridView3.CurrentRow.Index;

                                    // The clause is rebuilt from the fragments, so a Like term
                                    // from an earlier search is dropped in this requery.
                                    WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                                    WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub +WhereSqlIsActive;
                                    IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                                    dataGridView3.DataSource = a_List;
                                    int last = dataGridView3.RowCount;
                                    if (last != 0)
                                    {
                                        // After the requery, products moved out of the current
                                        // group filter drop out of the list, so the old index can
                                        // reach or pass the new row count. In that case the last
                                        // row becomes current: with rowIndex 10 and 10 rows left, row 9
                                        // becomes current.
                                        if (rowIndex >= last)
                                        {
                                            dataGridView3.CurrentCell = dataGridView3.Rows[last - 1].Cells[ColumnSearch];
                                        }
                                        else
                                        {
                                            dataGridView3.CurrentCell = dataGridView3.Rows[rowIndex].Cells[ColumnSearch];
                                        }
                                    }
                                }
                            }
                        }
                        // Returns whether or not anything was changed, so the transfer and TAG
                        // branches below never run in this mode.
                        return;
                    }
                }

                // Transfer mode: each ticked product is added to myDestAnbarId unless that Anbar
                // already has it.
                if (!myAnbargardaniTAG)
                {
                    if (MsgBox.ShowMessage(0, "آیا از تغییر فوق مطمئن هستید؟", " ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        int count = 0;
                        // count counts products added to the destination Anbar; repeat counts
                        // products it already had.
                        int repeat = 0;
                        for (int i = 0; i < dataGridView3.RowCount; i++)
                        {
                            if (Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value))
                            {
                                // Moving CurrentCell to row i makes CurrentRow point at that row
                                // for the Status writes below and scrolls it into view.
                                dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells["Status"];
                                dataGridView3.FirstDisplayedScrollingRowIndex = i;

                                int ProductId = Convert.ToInt32(dataGridView3.Rows[i].Cells["ProductId"].Value);
                                // Checks whether a Product_Anbar row already exists for this
                                // product in the destination Anbar.
                                IList<Telbelor.Model.DTO.Product_AnbarDTO> a_List = m_Product_AnbarDA.FindDTO(" Where  Product_Anbar.AnbarId=" + myDestAnbarId + " AND Product_Anbar.ProductId=" + ProductId);
                                if (a_List.Count == 0)
                                {
                                    Telbelor.Model.Data.Product_AnbarDATA a_Product_AnbarDATA = new Telbelor.Model.Data.Product_AnbarDATA();
                                    a_Product_AnbarDATA.AnbarId = myDestAnbarId;
                                    a_Product_AnbarDATA.ProductId = ProductId;
                                    // FirstDate is the value that ShamsiToMiladi returns for the
                                    // Shamsi string that MiladiToShamsi makes from the current
                                    // time.
                                    string a = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    a_Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(a);
                                    // A new Product_Anbar row starts with zero stock in both Exist
                                    // and FirstExist.
                                    a_Product_AnbarDATA.Exist = Convert.ToDecimal(0);
                                    a_Product_AnbarDATA.FirstExist = Convert.ToDecimal(0);
                                    m_Product_AnbarDA.Insert(a_Product_AnbarDATA);

                                    dataGridView3.CurrentRow.Cells["Status"].Value = "تعریف شد";
                                    count = count + 1;
                                }
                                else
                                {
                                    dataGridView3.CurrentRow.Cells["Status"].Value = "تکراری";
                                    repeat = repeat + 1;
                                }

                                // Repaints the grid inside the loop so each row's status shows as
                                // soon as it is written.
                                dataGridView3.Refresh();
                            }
                        }

                        // With 3 ticked rows of which 1 already existed, count is 2 and repeat is
                        // 1 and the summary shows both; only when both are 0 does the
                        // nothing-selected message appear. The form stays open in either case.
                        if (count != 0 || repeat != 0)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد کالاهای تکرار شده در انبار مقصد = " + repeat + "\nتعداد کالاهی تعریف شده در انبار مقصد = " + count, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    // A new dataset is made on every click, so rows from an earlier preview are
                    // not carried over.
                    myAnbargardaniTAG_Dataset = new Forms.DataSet.AnbargardaniTAG_DataSet();
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        if (Convert.ToBoolean(dataGridView3.Rows[i].Cells["IsSelect"].Value))
                        {
                            DataRow dr = myAnbargardaniTAG_Dataset.Tables["AnbarGardaniTagDT"].NewRow();
                            // The Anbar name comes from the combo's text when the button is
                            // pressed, even if the grid was loaded for another Anbar.
                            dr["AnbarName"] = comboBox_Anbar.Text;
                            dr["ProductMainGroupName"] = Convert.ToString(dataGridView3.Rows[i].Cells["ProductMainGroupName"].Value);
                            dr["ProductSubGroupName"] = Convert.ToString(dataGridView3.Rows[i].Cells["ProductSubGroupName"].Value);
                            dr["ProductCode"] = Convert.ToString(dataGridView3.Rows[i].Cells["ProductCode"].Value);
                            dr["ProductFanniCode"] = Convert.ToString(dataGridView3.Rows[i].Cells["ProductFanniCode"].Value);
                            dr["ProductName"] = Convert.ToString(dataGridView3.Rows[i].Cells["ProductName"].Value);
                            dr["UOMName"] = Convert.ToString(dataGridView3.Rows[i].Cells["UOMName"].Value);
                            myAnbargardaniTAG_Dataset.Tables["AnbarGardaniTagDT"].Rows.Add(dr);

                        }
                    }

                    // The preview opens only when at least one row was ticked.
                    if (myAnbargardaniTAG_Dataset.Tables["AnbarGardaniTagDT"].Rows.Count > 0)
                    {
                        Forms.CrystalForm.AnbargardaniTAG_PreviewForm f = new Telbelor.WinUI.Forms.CrystalForm.AnbargardaniTAG_PreviewForm(myAnbargardaniTAG_Dataset);
                        f.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("سطری انتخاب نشده است");
                    }
                }
            }
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requeries with WhereSqlGrid as it stands, which may still hold a Like term, then selects
        /// the first row whose ColumnSearch value starts with the trimmed search text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        // Rows are checked in grid order, so with several matches the topmost one
                        // becomes current.
                        if (dataGridView3.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[ColumnSearch];
                            dataGridView3.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Searches only the rows already loaded, without a query, and moves to the first row whose
        /// trimmed ColumnSearch value starts with the trimmed text. An empty text matches the first
        /// row; with no match the current cell does not change.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            string mystring = SafeFarsiStr(textBox_StartWith.Text);
            for (int i = 0; i < dataGridView3.RowCount; i++)
            {
                if (dataGridView3.Rows[i].Cells[ColumnSearch].Value.ToString().Trim().StartsWith(mystring.Trim()))
                {
                    dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[ColumnSearch];
                    dataGridView3.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Does nothing while the contain box is empty; otherwise it rebuilds WhereSqlGrid with
        /// every fragment plus a Like term on ColumnSearch.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // After SafeFarsiStr, each single quote in the text is doubled so it stays inside
                // the SQL literal; typing ab'c gives Like '%ab''c%'.
                WhereSqlGrid = " where (1=1) " + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;
            }
        }

        /// <summary>
        /// A click on any header other than IsSelect makes that column both the sort column and the
        /// search column, then requeries.
        /// </summary>
        private void dataGridView3_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView3.Columns[e.ColumnIndex].Name == "IsSelect")
            {
                return;
            }

            // The direction flips on every click, even when a different column is clicked: with
            // ProductName ASC, a click on ProductCode gives Order by ProductCode DESC.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView3.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView3.Columns[e.ColumnIndex].Name;

            // The clause is rebuilt from the fragments, and the Like term is added again only
            // while the Contain option is checked, now on the new column.
            WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
            WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub +WhereSqlIsActive;
            if (radioButton_Contain.Checked)
            {
                WhereSqlGrid = WhereSqlGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
            dataGridView3.DataSource = a_List;

            // The sort label is updated after the query so that it shows the direction just used.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Lets Up and Down in the contain box move the grid's current row without leaving the box;
        /// Enter runs the search.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView3.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Marking the key handled keeps the text box from handling the arrow itself.
                    e.Handled = true;
                    // Down stops at the last row and Up stops at row 0, so the index never leaves
                    // the grid.
                    if (dataGridView3.CurrentRow.Index < dataGridView3.RowCount - 1)
                    {
                        dataGridView3.CurrentCell = dataGridView3.Rows[dataGridView3.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView3.CurrentRow.Index > 0)
                    {
                        dataGridView3.CurrentCell = dataGridView3.Rows[dataGridView3.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }

            // Enter rebuilds the where clause with one Like clause only while the Contain option is
            // checked. Otherwise it just requeries with the current filters.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                if (radioButton_Contain.Checked)
                {
                    WhereSqlGrid = " where (1=1) " + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                // When the Contain option is not checked, this requeries with the last clause
                // unchanged, then returns focus to the start-with box.
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// The Anbar combo is visible only in AnbargardaniTAG mode, so this handler runs there; the
        /// new Anbar replaces WhereSqlAnbar for this query and every later one.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Anbar.SelectedValue != null)
            {
                // Convert.ToInt32 reads the combo's AnbarId value; the same Model exclusion as in
                // the constructors is kept.
                WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") AND ( dbo.Product.Model !='#*Not_Article*#' ) ";

                // The Like term from an earlier search is not carried over, because the clause is
                // rebuilt from the fragments only.
                WhereSqlGrid = " where (1=1) "+WhereSqlAnbar;
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub +WhereSqlIsActive;
                IList<Telbelor.Model.DTO.CheckedProductDTO> a_List = m_ProductDA.FindCheckedProductDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                dataGridView3.DataSource = a_List;
            }
        }
        #endregion

  
    }
}
