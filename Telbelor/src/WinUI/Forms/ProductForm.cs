/*
 * Builds the product definition dialog in three ways: a blank form for a new product, a blank form
 * preset with a product code and an optional opening quantity, and an edit form loaded from an
 * existing Product_AnbarDATA. Each constructor creates its data-access objects before any query
 * uses them. It then binds combo boxes to tables those objects return. The group combos form a
 * chain: the main group list loads, the sub group list is queried with the selected main group id,
 * and each selection's code label is read back by id. NewMode records whether the form creates or
 * edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Lists;

using System.Data.SqlClient;
using System.Data.OleDb;
using NewDLL;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductForm : BaseForm1
    {

        #region Variable

        /// <summary>
        /// Set only by the edit constructor; when true, the toolbar is hidden after FillForm has
        /// run.
        /// </summary>
        bool _IsFromInvoice = false;

        /// <summary>
        /// Set only by the constructor that takes a product code and quantity, which also hides
        /// uiButton1 and the toolbar; the other two constructors leave it false.
        /// </summary>
        bool _IsFromTextFileBarcode = false;

        #endregion

        #region constructor

        //------------------------------default constructor------------------------------------               
        public ProductForm()
        {
            // Blank new-product constructor; when a row is current in ProductsList.dv, it also
            // preselects that row's warehouse, groups and base unit, while every other field keeps
            // the default set here.
            InitializeComponent();
            label18.Text = "";

            // All data-access objects must exist before the combo filling below, because each
            // block calls one of them directly.
            m_CommonDA = new CommonDA();
            m_KitchenDA = new KitchenDA();
            m_SarfaslDA = new SarfaslDA();
            m_CountryDA = new CountryDA();
            m_BrandDA = new BrandDA();
            m_ProductSizeDA = new ProductSizeDA();
            m_ProductColorDA = new ProductColorDA();
            // True tells the rest of the form that a new product is being defined, as opposed to
            // the edit constructor, which sets it false.
            NewMode = true;

            // These three pages are removed from the tab control, so the user cannot reach them
            // while a new product is defined.
            tabControl1.TabPages.Remove(tabPage_SubUOM);
            tabControl1.TabPages.Remove(tabPage_SubCode);
            tabControl1.TabPages.Remove(tabPage_OtherPrice);

            // The window title is Persian text for defining a new product.
            this.Text = "معرفي كالاي جديد";
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();
            MainData = new ProductMainGroupDATA();
            SubData = new ProductSubGroupDATA();
            UOMdata = new UOMData();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_AnbarDA = new AnbarDA();
            ProductAnbar_Data = new Product_AnbarDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            textBox_Tool.Text = "0";
            textBox_Arz.Text = "0";

            // The condition holds only when "SadrLSG" is found at an index above zero in
            // SplashForm._Kit; if it is found at index 0, IndexOf returns 0 and the PLU key
            // control stays visible.
            if (SplashForm._Kit.IndexOf("SadrLSG") > 0)
            {
                integerUpDown_PLUKey.Visible = false;
                label_PLUKey.Visible = false;
            }

            if (SplashForm._Kit.IndexOf("radin") > 0)
            {
                // Raising Maximum lets the PLU key up-down accept values up to 99999; the same
                // index-above-zero rule decides when this applies.
                integerUpDown_PLUKey.Maximum = 99999;
            }

            // The date box shows today's date after MiladiToShamsi converts it.
            maskedEditBox2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Numeric text boxes start with the text "0" rather than empty text, so a new product
            // begins with zero prices, stock, tax and discount.
            textBox_AvePurcachsePrice.Text = "0";
            textBox_LastPurcachsePrice.Text = "0";
            textBox_PhiTamamShodehAfterMaliatAvarez.Text = "0";
            textBox_DarsadOfKharid.Text = "0";
            textBox_Exist.Text = "0";
            textBox_Exist2.Text = "0";
            textBox_UOM2Value.Text = "0";
            textBox_ExistWithFori.Text = "0";
            textBox_SahmVaseteh.Text = "0";
            textBox_Avarez.Text = "0";
            textBox_Maliat.Text = "0";
            textBox_PercentDiscount.Text = "0";

            // New products start active, and the radio button whose inline comment means none is
            // selected.
            checkBox1.Checked = true;//فعال است
            radioButton_Hichkodam.Checked = true;//هیچکدام
            // The kitchen combo is filled further down but stays disabled here, and the
            // other-kitchen combo is hidden.
            comboBox_Kitchen.Enabled = false;
            comboBox_OtherKitchenId.Visible = false;

            // Every scale-related control starts disabled, and the PLU number, key and section
            // values start at 0.
            label_WeightUnit.Enabled = false;
            radioButton_VazniDibal.Enabled = false;
            radioButton_TedadiDibal.Enabled = false;
            label_BarcodeForScale.Enabled = false;
            textBox_BarcodeForScale.Enabled = false;
            button_AutoCode2.Enabled = false;
            button_ManualEAN13.Enabled = false;
            label_Plu_No.Enabled = false;
            integerUpDown_Plu_No.Enabled = false;
            integerUpDown_Plu_No.Value = 0;
            // Setting SelectedIndex to 0 requires the page combo to already hold at least one
            // item.
            comboBox_PagePLU.SelectedIndex = 0;
            integerUpDown_PLUKey.Value = 0;
            integerUpDown_SectionOfDibal.Value = 0;
            integerUpDown_PLUKey.Enabled = false;
            comboBox_PagePLU.Enabled = false;
            integerUpDown_SectionOfDibal.Enabled = false;

            //--------------------- Tab Others-----------------------
            radioButton_SoodByAve.Checked = true;
            // The second unit starts off, so its combo, stock label and both of its value boxes
            // are disabled.
            checkBox_UOM2.Checked = false;
            comboBox_UOM2.Enabled = false;
            label_Exist2.Enabled = false;
            textBox_Exist2.Enabled = false;
            textBox_UOM2Value.Enabled = false;

            //-------------------------comboBox_Anbar-----------------------------------
            System.Data.DataSet ds = new System.Data.DataSet();
            // The empty DataSet is replaced at once by the one FindAllAnbar returns. The combo
            // binds to its "Anbar" table, shows AnbarName and yields AnbarId as SelectedValue.
            ds = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = ds.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";

            // Clearing ds only drops the local variable; the table stays reachable as the combo's
            // DataSource.
            ds = null;
            //-------------------------comboBox_MainGroup-------------------------------  

            if (comboBox_Anbar.SelectedValue != null)
            {
                // Group lists load only when the warehouse combo has a selection, which happens
                // only when the Anbar table has at least one row.
                System.Data.DataSet ds_Main = new System.Data.DataSet();
                ds_Main = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds_Main.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds_Main = null;

                //----------------------comboBox_SubGroup---------------------------------
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    // The group code is not a bound column, so it is fetched by id. For example, a
                    // selected main group id of 3 gives GetById(3), and that record's
                    // ProductMainGroupCode goes into the label.
                    ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    label_ProductMainGroupCode.Text = _MainData.ProductMainGroupCode;

                    System.Data.DataSet ds_Sub = new System.Data.DataSet();
                    // The sub groups are filtered by the selected main group id. The subgroup
                    // combo therefore lists only children of the first main group until something
                    // reselects it.
                    ds_Sub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds_Sub.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";

                    // With no sub groups for this main group, SelectedValue is null and the code
                    // label is cleared rather than looked up.
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                    }
                    else
                    {
                        label_ProductSubGroupCode.Text = "";
                    }
                    ds_Sub = null;
                }
                else
                {
                    // No main group selected means neither code can be looked up, so both labels
                    // are cleared together.
                    label_ProductMainGroupCode.Text = "";
                    label_ProductSubGroupCode.Text = "";
                }
            }
            //------------------------------------------------------------------------
            System.Data.DataSet ds_UOM = new System.Data.DataSet();
            // Unit names come from the "UOM" table, with UOMId as the value used for the product.
            ds_UOM = m_UOMDA.FindUOM();
            comboBox_BaseUOM.DataSource = ds_UOM.Tables["UOM"];
            comboBox_BaseUOM.DisplayMember = "UOMName";
            comboBox_BaseUOM.ValueMember = "UOMId";

            // The second-unit combo binds to the same UOM table object as the base-unit combo.
            comboBox_UOM2.DataSource = ds_UOM.Tables["UOM"];
            comboBox_UOM2.DisplayMember = "UOMName";
            comboBox_UOM2.ValueMember = "UOMId";
            ds_UOM = null;
            //-------------------------------------------------------------------------
            System.Data.DataSet ds_Size = new System.Data.DataSet();
            // Size binds ProductSizeCode as its value, so the code label is filled straight from
            // SelectedValue with no GetById call. The group combos need that call because they
            // bind ids.
            ds_Size = m_ProductSizeDA.FindAllProductSize();
            comboBox_ProductSize.DataSource = ds_Size.Tables["ProductSize"];
            comboBox_ProductSize.DisplayMember = "ProductSizeName";
            comboBox_ProductSize.ValueMember = "ProductSizeCode";

            ds_Size = null;

            if (comboBox_ProductSize.SelectedValue != null)
            {
                // Convert.ToString gives the bound code as text; an empty size table leaves
                // SelectedValue null, and the else branch clears the label.
                label_ProductSizeCode.Text = Convert.ToString(comboBox_ProductSize.SelectedValue);
            }
            else
            {
                label_ProductSizeCode.Text = "";
            }
            //--------------------------------------------------------------------------
            System.Data.DataSet ds_Color = new System.Data.DataSet();
            // Colour follows the size pattern: ProductColorCode is the value member, and the label
            // copies SelectedValue directly.
            ds_Color = m_ProductColorDA.FindAllProductColor();

            comboBox_ProductColor.DataSource = ds_Color.Tables["ProductColor"];
            comboBox_ProductColor.DisplayMember = "ProductColorName";
            comboBox_ProductColor.ValueMember = "ProductColorCode";
            ds_Color = null;

            if (comboBox_ProductColor.SelectedValue != null)
            {
                label_ProductColorCode.Text = Convert.ToString(comboBox_ProductColor.SelectedValue);
            }
            else
            {
                label_ProductColorCode.Text = "";
            }
            //------------------------------------------------------------------------
            System.Data.DataSet ds_Country = new System.Data.DataSet();
            // FindAllCountry is called with a single space as its argument.
            ds_Country = m_CountryDA.FindAllCountry(" ");
            // When the country table is empty, one country is inserted with code "1" and the name
            // passed through SafeFarsiStr. The query is then repeated, so the combo always gets at
            // least the inserted row.
            if (ds_Country.Tables["Country"].Rows.Count == 0)
            {
                CountryDATA _TheCountry = new CountryDATA();
                // The literal is Persian for Iran; SafeFarsiStr processes it before it is stored.
                _TheCountry.CountryName = SafeFarsiStr("ایران");

                _TheCountry.CountryCode = "1";
                m_CountryDA.Insert(_TheCountry);

                // The list is read again so the new row comes back with the CountryId the combo
                // needs as its value.
                ds_Country = m_CountryDA.FindAllCountry(" ");
            }
            comboBox_Country.DataSource = ds_Country.Tables["Country"];
            comboBox_Country.DisplayMember = "CountryName";
            comboBox_Country.ValueMember = "CountryId";
            ds_Country = null;

            // The country code is read by id from the selected CountryId. Convert.ToInt32 turns a
            // null SelectedValue into 0 before the lookup.
            CountryDATA _CountryData = m_CountryDA.GetById(Convert.ToInt32(comboBox_Country.SelectedValue));
            label_CountryCode.Text = _CountryData.CountryCode;

            //--------------------------------------------------------------------------
            System.Data.DataSet ds_Brand = new System.Data.DataSet();
            // A placeholder row is added to the brand table in memory only; nothing here inserts
            // it into the database.
            ds_Brand = m_BrandDA.FindAllBrand("");
            DataRow _TheBrandRow = ds_Brand.Tables["Brand"].NewRow();
            _TheBrandRow["BrandName"] = "نامشخص";
            _TheBrandRow["BrandId"] = 0;
            // InsertAt 0 puts the placeholder first, so the combo starts on it. Its BrandId is 0,
            // and its name is Persian for unknown.
            ds_Brand.Tables["Brand"].Rows.InsertAt(_TheBrandRow, 0);

            comboBox_Brand.DataSource = ds_Brand.Tables["Brand"];
            comboBox_Brand.DisplayMember = "BrandName";
            comboBox_Brand.ValueMember = "BrandId";
            ds_Brand = null;
            // The brand code label starts empty to match the placeholder selection.
            label_BrandCode.Text = "";
            //--------------------------------------------------------------------------
            textBox_TaminKonandeh.Text = "";

            //--------------------------------------------------------------------------
            System.Data.DataSet ds_Kit = new System.Data.DataSet();
            // Kitchens are loaded even though the combo is disabled above, so the list is ready
            // once the combo is enabled.
            ds_Kit = m_KitchenDA.FindAllKitchen("");
            comboBox_Kitchen.DataSource = ds_Kit.Tables["Kitchen"];

            comboBox_Kitchen.DisplayMember = "KitchenName";
            comboBox_Kitchen.ValueMember = "KitchenId";
            ds_Kit = null;

            //------------------------------------for edit----------------------
            if (ProductsList.dv.CurrentRow != null)
            {
                // ProductsList.dv is the product grid on the list form; its current row supplies
                // the warehouse and product ids used to preload a starting selection for this new
                // product.
                int _anbarid = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["AnbarId"].Value);

                int _productid = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["ProductId"].Value);
                // The stored product-warehouse record gives the product's sub group and base unit,
                // read through its TheProduct property.
                Product_AnbarDATA productanbarrow = m_Product_AnbarDA.GetByAnbarIdProductId(_anbarid, _productid);

                comboBox_Anbar.SelectedValue = productanbarrow.AnbarId;
                // The main group id is taken from the product's sub group record, because the
                // product itself is reached through its sub group here.
                comboBox_MainGroup.SelectedValue = productanbarrow.TheProduct.theProductSubGroup.ProductMainGroupId;
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    // Changing the main group does not refresh the subgroup list by itself in this
                    // block, so the code label and the subgroup list are reloaded for the new id.
                    ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    label_ProductMainGroupCode.Text = _MainData.ProductMainGroupCode;

                    System.Data.DataSet ds_Sub = new System.Data.DataSet();
                    ds_Sub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds_Sub.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds_Sub = null;

                    // The sub group is selected only after the list has been rebound. A selection
                    // made before replacing DataSource would not carry over to the new list.
                    comboBox_SubGroup.SelectedValue = productanbarrow.TheProduct.theProductSubGroup.ProductSubGroupId;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                    }
                    else
                    {
                        label_ProductSubGroupCode.Text = "";
                    }
                }
                else
                {
                    label_ProductMainGroupCode.Text = "";
                    label_ProductSubGroupCode.Text = "";
                }
                // The base unit is selected last; the UOM combo was bound earlier, so this id can
                // match a loaded row.
                comboBox_BaseUOM.SelectedValue = productanbarrow.TheProduct.UOMId;

            }


            //---------------one time for all---------------------------
            // one time set only for first productitem
            SarfaslDATA _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("9010001");
            // Five fixed codes are looked up through GetSarfaslByCode. Each record's name goes
            // into a text box, and its code goes into the label beside it.
            textBox_SarfaslForForosh.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForForosh.Text = _theSarfaslDATA.SarfaslCode;

            _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("8010001");
            textBox_SarfaslForKharid.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForKharid.Text = _theSarfaslDATA.SarfaslCode;

            _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("9020001");
            textBox_SarfaslForBarForosh.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForBarForosh.Text = _theSarfaslDATA.SarfaslCode;

            _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("8020001");
            textBox_SarfaslForBarKharid.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForBarKharid.Text = _theSarfaslDATA.SarfaslCode;

            // This record fills two pairs of boxes: the Zayeat pair here and the Masrafi pair just
            // after, from the same code.
            _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("6010006");
            textBox_SarfaslForZayeat.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForZayeat.Text = _theSarfaslDATA.SarfaslCode;

            textBox_SarfaslForMasrafi.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForMasrafi.Text = _theSarfaslDATA.SarfaslCode;

            //--------------------------------Kheyli mohem---------------------------------------
            textBox_Area.Text = "0";
        }


        /// <summary>
        /// New-product constructor used with a preset product code and quantity. It hides uiButton1
        /// and the toolbar, removes the same tabs and fills most of the same combos. It also
        /// creates m_SanadDA, which is needed for the opening-period check at the end.
        /// </summary>
        public ProductForm(string _productcode,decimal _Few,bool IsFromTextFileBarcode)
        {
            InitializeComponent();
            label18.Text = "";

            m_CommonDA = new CommonDA();
            m_KitchenDA = new KitchenDA();
            m_SarfaslDA = new SarfaslDA();
            // m_SanadDA is created only in this constructor, because only this one calls
            // IsFirstDoreh.
            m_SanadDA = new SanadDA();
            m_CountryDA = new CountryDA();
            m_BrandDA = new BrandDA();
            m_ProductSizeDA = new ProductSizeDA();
            m_ProductColorDA = new ProductColorDA();
            NewMode = true;

            // Tool, Arz and Area start at zero here, and Area is set to zero again at the very
            // end.
            textBox_Tool.Text = "0";
            textBox_Arz.Text = "0";
            textBox_Area.Text = "0";

            if (SplashForm._Kit.IndexOf("SadrLSG") > 0)
            {
                integerUpDown_PLUKey.Visible = false;
                label_PLUKey.Visible = false;
            }

            if (SplashForm._Kit.IndexOf("radin") > 0)
            {
                integerUpDown_PLUKey.Maximum = 99999;
            }



            // The flag is stored before anything else reads it.
            _IsFromTextFileBarcode = IsFromTextFileBarcode;
            // With both uiButton1 and the toolbar hidden and disabled, this instance can only be
            // used through the controls left visible.
            uiButton1.Visible = false;
            uiButton1.Enabled = false;

            toolStrip1.Visible = false;
            toolStrip1.Enabled = false;
            // The same three tabs as in the blank constructor are removed.
            tabControl1.TabPages.Remove(tabPage_SubUOM);

            tabControl1.TabPages.Remove(tabPage_SubCode);
            tabControl1.TabPages.Remove(tabPage_OtherPrice);

            this.Text = "معرفي كالاي جديد";
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();
            MainData = new ProductMainGroupDATA();
            SubData = new ProductSubGroupDATA();
            UOMdata = new UOMData();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_AnbarDA = new AnbarDA();
            ProductAnbar_Data = new Product_AnbarDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();




            // The date and the numeric defaults match the blank constructor, so both new-product
            // paths start from the same values.
            maskedEditBox2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_AvePurcachsePrice.Text = "0";
            textBox_LastPurcachsePrice.Text = "0";
            textBox_PhiTamamShodehAfterMaliatAvarez.Text = "0";
            textBox_DarsadOfKharid.Text = "0";
            textBox_Exist.Text = "0";
            textBox_Exist2.Text = "0";
            textBox_UOM2Value.Text = "0";
            textBox_ExistWithFori.Text = "0";
            textBox_SahmVaseteh.Text = "0";
            textBox_Avarez.Text = "0";
            textBox_Maliat.Text = "0";
            textBox_PercentDiscount.Text = "0";

            checkBox1.Checked = true;//فعال است
            radioButton_Hichkodam.Checked = true;//هیچکدام
            // The kitchen combo starts disabled here as well.
            comboBox_Kitchen.Enabled = false;

            label_WeightUnit.Enabled = false;
            radioButton_VazniDibal.Enabled = false;
            radioButton_TedadiDibal.Enabled = false;
            label_BarcodeForScale.Enabled = false;
            textBox_BarcodeForScale.Enabled = false;
            button_AutoCode2.Enabled = false;
            button_ManualEAN13.Enabled = false;
            label_Plu_No.Enabled = false;
            integerUpDown_Plu_No.Enabled = false;
            integerUpDown_Plu_No.Value = 0;
            comboBox_PagePLU.SelectedIndex = 0;
            integerUpDown_PLUKey.Value = 0;
            integerUpDown_SectionOfDibal.Value = 0;
            // Only the section up-down is disabled among the PLU controls here; the PLU key and
            // page combos keep their designer Enabled state.
            integerUpDown_SectionOfDibal.Enabled = false;

            //--------------------- Tab Others-----------------------
            radioButton_SoodByAve.Checked = true;
            checkBox_UOM2.Checked = false;
            comboBox_UOM2.Enabled = false;
            label_Exist2.Enabled = false;
            textBox_Exist2.Enabled = false;
            textBox_UOM2Value.Enabled = false;

            //-------------------------comboBox_Anbar-----------------------------------
            System.Data.DataSet ds = new System.Data.DataSet();
            // The warehouse combo is bound the same way as in the blank constructor.
            ds = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = ds.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";

            ds = null;
            //-------------------------comboBox_MainGroup-------------------------------            
            if (comboBox_Anbar.SelectedValue != null)
            {


                System.Data.DataSet ds_Main = new System.Data.DataSet();
                // Main groups load only when a warehouse row is selected, as before.
                ds_Main = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds_Main.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";

                ds_Main = null;
                //----------------------comboBox_SubGroup---------------------------------
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    // The main group code label is filled from GetById on the selected id.
                    ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    label_ProductMainGroupCode.Text = _MainData.ProductMainGroupCode;

                    System.Data.DataSet ds_Sub = new System.Data.DataSet();
                    // The subgroup list is filtered by the main group id.
                    ds_Sub = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds_Sub.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds_Sub = null;

                    // A null subgroup selection clears its code label instead of calling GetById.
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                    }
                    else
                    {
                        label_ProductSubGroupCode.Text = "";
                    }

                }
                else
                {
                    label_ProductMainGroupCode.Text = "";
                    label_ProductSubGroupCode.Text = "";
                }
            }
            //------------------------------------------------------------------------
            System.Data.DataSet ds_UOM = new System.Data.DataSet();
            // One UOM table feeds both the base-unit and second-unit combos.
            ds_UOM = m_UOMDA.FindUOM();
            comboBox_BaseUOM.DataSource = ds_UOM.Tables["UOM"];
            comboBox_BaseUOM.DisplayMember = "UOMName";
            comboBox_BaseUOM.ValueMember = "UOMId";

            comboBox_UOM2.DataSource = ds_UOM.Tables["UOM"];
            comboBox_UOM2.DisplayMember = "UOMName";
            comboBox_UOM2.ValueMember = "UOMId";
            ds_UOM = null;

            //------------------------------------------------------------------------
            System.Data.DataSet ds_Country = new System.Data.DataSet();
            ds_Country = m_CountryDA.FindAllCountry(" ");
            // The same seeding rule applies here: an empty country table gets one row with code
            // "1", and the query is repeated.
            if (ds_Country.Tables["Country"].Rows.Count == 0)
            {
                CountryDATA _TheCountry = new CountryDATA();
                _TheCountry.CountryName = SafeFarsiStr("ایران");
                _TheCountry.CountryCode = "1";
                m_CountryDA.Insert(_TheCountry);

                ds_Country = m_CountryDA.FindAllCountry(" ");
            }
            comboBox_Country.DataSource = ds_Country.Tables["Country"];
            comboBox_Country.DisplayMember = "CountryName";
            comboBox_Country.ValueMember = "CountryId";
            ds_Country = null;

            // The country code label is read by id from the selected country.
            CountryDATA _CountryData = m_CountryDA.GetById(Convert.ToInt32(comboBox_Country.SelectedValue));
            label_CountryCode.Text = _CountryData.CountryCode;

            //--------------------------------------------------------------------------
            System.Data.DataSet ds_Brand = new System.Data.DataSet();
            ds_Brand = m_BrandDA.FindAllBrand("");

            // The unknown-brand placeholder with BrandId 0 is inserted at index 0, so it becomes
            // the default selection.
            DataRow _TheBrandRow = ds_Brand.Tables["Brand"].NewRow();
            _TheBrandRow["BrandName"] = "نامشخص";
            _TheBrandRow["BrandId"] = 0;
            ds_Brand.Tables["Brand"].Rows.InsertAt(_TheBrandRow, 0);

            comboBox_Brand.DataSource = ds_Brand.Tables["Brand"];
            comboBox_Brand.DisplayMember = "BrandName";
            comboBox_Brand.ValueMember = "BrandId";
            ds_Brand = null;
            label_BrandCode.Text = "";
            //--------------------------------------------------------------------------
            textBox_TaminKonandeh.Text = "";

            //--------------------------------------------------------------------------
            System.Data.DataSet ds_Kit = new System.Data.DataSet();
            // Kitchens are bound for a combo that starts disabled.
            ds_Kit = m_KitchenDA.FindAllKitchen("");
            comboBox_Kitchen.DataSource = ds_Kit.Tables["Kitchen"];

            comboBox_Kitchen.DisplayMember = "KitchenName";
            comboBox_Kitchen.ValueMember = "KitchenId";
            ds_Kit = null;

            //---------------one time for all---------------------------
            // one time set only for first productitem
            SarfaslDATA _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("9010001");
            // Same five fixed code lookups as in the blank constructor, each filling a name box
            // and a code label.
            textBox_SarfaslForForosh.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForForosh.Text = _theSarfaslDATA.SarfaslCode;

            _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("8010001");
            textBox_SarfaslForKharid.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForKharid.Text = _theSarfaslDATA.SarfaslCode;

            _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("9020001");
            textBox_SarfaslForBarForosh.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForBarForosh.Text = _theSarfaslDATA.SarfaslCode;

            _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("8020001");
            textBox_SarfaslForBarKharid.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForBarKharid.Text = _theSarfaslDATA.SarfaslCode;

            _theSarfaslDATA = m_SarfaslDA.GetSarfaslByCode("6010006");
            textBox_SarfaslForZayeat.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForZayeat.Text = _theSarfaslDATA.SarfaslCode;

            // The Masrafi pair again reuses the record fetched for the Zayeat pair.
            textBox_SarfaslForMasrafi.Text = _theSarfaslDATA.SarfaslName;
            label_SarfaslCodeValueForMasrafi.Text = _theSarfaslDATA.SarfaslCode;

            //--------------------------mohem------------------------------------------------
            textBox_ProductCode.Text = _productcode;

            // The quantity is used only when IsFirstDoreh returns true. The result is also kept in
            // _IsFirstDoreh for later use.
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
            if (_IsFirstDoreh)
            {
                // Convert.ToString formats the decimal with the current culture. For example, 12.5
                // becomes "12.5" or "12,5" depending on the machine's settings. When the check is
                // false, the stock box keeps its "0" default.
                textBox_Exist.Text =Convert.ToString(_Few);
            }

            //--------------------------------Kheyli mohem---------------------------------------
            textBox_Area.Text = "0";

        }

        /// <summary>
        /// Edit constructor: it receives an existing product-warehouse record, binds the unit,
        /// country and brand lists, and hands the record to FillForm. It skips the fixed-code
        /// lookups and most of the combo binding that the new-product constructors do here.
        /// </summary>
        public ProductForm(Product_AnbarDATA myProductAnbarData,bool IsFromInvoice)
        {
            InitializeComponent();

            // The invoice flag is stored first; it is read only at the end, after FillForm.
            _IsFromInvoice = IsFromInvoice;

            // The title is Persian for editing a product.
            this.Text = "اصلاح كالا";
            label18.Text = "";
            // False marks this instance as editing an existing product.
            NewMode = false;

            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_CommonDA = new CommonDA();

            // ProductAnbar_Data holds the record passed in, and FillForm receives this same field.
            ProductAnbar_Data = myProductAnbarData;

            m_KitchenDA = new KitchenDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            m_SarfaslDA = new SarfaslDA();
            m_CountryDA = new CountryDA();
            m_BrandDA = new BrandDA();
            m_ProductSizeDA = new ProductSizeDA();
            m_ProductColorDA = new ProductColorDA();

            // IsCake is read before anything else, so myProductAnbarData and its TheProduct must
            // both be non-null when this constructor is called.
            checkBox_IsCake.Checked = ProductAnbar_Data.TheProduct.IsCake;

            if (SplashForm._Kit.IndexOf("SadrLSG") > 0)
            {
                integerUpDown_PLUKey.Visible = false;
                label_PLUKey.Visible = false;
            }

            if (SplashForm._Kit.IndexOf("radin") > 0)
            {
                integerUpDown_PLUKey.Maximum = 99999;
            }

            // Units are bound to both unit combos before FillForm runs.
            System.Data.DataSet ds_UOM = new System.Data.DataSet();
            ds_UOM = m_UOMDA.FindUOM();
            comboBox_BaseUOM.DataSource = ds_UOM.Tables["UOM"];
            comboBox_BaseUOM.DisplayMember = "UOMName";
            comboBox_BaseUOM.ValueMember = "UOMId";

            comboBox_UOM2.DataSource = ds_UOM.Tables["UOM"];
            comboBox_UOM2.DisplayMember = "UOMName";
            comboBox_UOM2.ValueMember = "UOMId";
            ds_UOM = null;

            //------------------------------------------------------------------------
            System.Data.DataSet ds_Country = new System.Data.DataSet();
            ds_Country = m_CountryDA.FindAllCountry(" ");
            // An empty country table is seeded with one row here as well, so the edit form never
            // shows an empty country list.
            if (ds_Country.Tables["Country"].Rows.Count == 0)
            {
                CountryDATA _TheCountry = new CountryDATA();
                _TheCountry.CountryName = SafeFarsiStr("ایران");
                
                _TheCountry.CountryCode = "1";
                m_CountryDA.Insert(_TheCountry);

                ds_Country = m_CountryDA.FindAllCountry(" ");
            }
            comboBox_Country.DataSource = ds_Country.Tables["Country"];
            comboBox_Country.DisplayMember = "CountryName";
            comboBox_Country.ValueMember = "CountryId";
            ds_Country = null;

            //--------------------------------------------------------------------------
            System.Data.DataSet ds_Brand = new System.Data.DataSet();
            // The brand list again gets the unknown placeholder at index 0 with BrandId 0.
            ds_Brand = m_BrandDA.FindAllBrand("");
            DataRow _TheBrandRow = ds_Brand.Tables["Brand"].NewRow();
            _TheBrandRow["BrandName"] = "نامشخص";
            _TheBrandRow["BrandId"] = 0;
            ds_Brand.Tables["Brand"].Rows.InsertAt(_TheBrandRow, 0);

            comboBox_Brand.DataSource = ds_Brand.Tables["Brand"];
            comboBox_Brand.DisplayMember = "BrandName";
            comboBox_Brand.ValueMember = "BrandId";
            ds_Brand = null;
            label_BrandCode.Text = "";

            // Every scale and PLU control is disabled before FillForm runs.
            label_WeightUnit.Enabled = false;
            radioButton_VazniDibal.Enabled = false;
            radioButton_TedadiDibal.Enabled = false;
            label_BarcodeForScale.Enabled = false;
            textBox_BarcodeForScale.Enabled = false;
            button_AutoCode2.Enabled = false;//dibal
            button_ManualEAN13.Enabled = false;//dibal
            integerUpDown_Plu_No.Enabled = false;//dibal
            integerUpDown_PLUKey.Enabled = false;//dibal
            integerUpDown_SectionOfDibal.Enabled = false;//dibal
            comboBox_PagePLU.Enabled = false;//dibal


            // FillForm runs only after the unit, country and brand combos are bound.
            FillForm(ProductAnbar_Data);


           

            // When opened from an invoice, the toolbar is hidden and disabled after filling,
            // whatever FillForm did to it.
            if(_IsFromInvoice)
            {
                toolStrip1.Visible = false;
                toolStrip1.Enabled = false;
            }

            // Focus is requested on the product name box as the last step of construction.
            textBox_ProductName.Focus();
        }


        #endregion        
    }
}
