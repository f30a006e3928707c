/*
 * Loads one product-in-anbar record into ProductForm's controls, and resets those controls for a
 * new product. FillForm first applies the current user's permissions. It then fills the anbar,
 * main group and sub group combos as a cascade, where each selection gates and filters the next,
 * and copies the product's fields into the inputs. It also computes derived figures, binds three
 * grids, locks the grouping combos and resolves six sarfasl accounts, each with a fixed fallback
 * code. ClearmyForm writes default values back, re-enables the grouping combos and shows the
 * auto-code button again. Both methods share the form's controls and its data-access fields, such
 * as m_SarfaslDA and m_CommonDA.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI;
using System.Data;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using Telbelor;
namespace Telbelor.WinUI.Forms
{
    public partial class ProductForm : BaseForm1
    {
        
        private void FillForm(Product_AnbarDATA ProAnbarData)
        {
            // The text box is made editable only for a user with EditSahmeVasetehInForm or
            // SuperVisor set. Both branches assign ReadOnly, because the form's controls are
            // reused and would otherwise keep the state left by a previous load.
            if (HomePage.CurrentUser_Data.EditSahmeVasetehInForm == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                textBox_SahmVaseteh.ReadOnly = true;
            }
            else
            {
                textBox_SahmVaseteh.ReadOnly = false;
            }

            checkBox_IsCake.Checked= ProAnbarData.TheProduct.IsCake;
            
            // The combo's list comes from the "Anbar" table of the returned DataSet. DisplayMember
            // and ValueMember are set after DataSource, and SelectedValue is set only once the
            // list exists. Nulling ds00 drops just the local reference; the combo still holds the
            // table.
            System.Data.DataSet ds00 = new System.Data.DataSet();
            ds00 = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = ds00.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ds00 = null;

            // The anbar id comes from the ProductAnbar_Data field, not the ProAnbarData parameter.
            // If no row has that AnbarId, SelectedValue reads back as null and the next check
            // skips the group cascade.
            comboBox_Anbar.SelectedValue = Convert.ToInt32(ProductAnbar_Data.AnbarId);

            // The main and sub group combos and their code labels are filled only when an anbar
            // was matched. Otherwise they keep whatever they showed before this call.
            if (comboBox_Anbar.SelectedValue != null)
            {
                
                System.Data.DataSet ds0 = new System.Data.DataSet();
                ds0 = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds0.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds0 = null;
                // The main group id is taken from the product's sub group object, so the main
                // group is derived from the sub group rather than stored on the product itself.
                comboBox_MainGroup.SelectedValue = Convert.ToInt32(ProductAnbar_Data.TheProduct.theProductSubGroup.ProductMainGroupId);
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    ProductMainGroupDATA m_ProductMainGroup;
                    // A second lookup by the selected id fetches the main group record, whose
                    // ProductMainGroupCode is shown in the label next to the combo.
                    m_ProductMainGroup = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    label_ProductMainGroupCode.Text = m_ProductMainGroup.ProductMainGroupCode;

                    System.Data.DataSet ds80 = new System.Data.DataSet();
                    // The sub group list is filtered by the selected main group id, so it has to
                    // be loaded after the main group selection succeeds. A sub group that belongs
                    // to another main group will not be found.
                    ds80 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds80.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds80 = null;
                    comboBox_SubGroup.SelectedValue = Convert.ToInt32(ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId);
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        ProductSubGroupDATA m_ProductSubGroup;
                        m_ProductSubGroup = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        label_ProductSubGroupCode.Text = m_ProductSubGroup.ProductSubGroupCode;
                    }
                    else
                    {
                        // If the product's sub group id is not in the filtered list, only the code
                        // label is blanked; the combo is left bound to the filtered list with no
                        // selection.
                        label_ProductSubGroupCode.Text = "";
                    }
                }
                else 
                {
                    label_ProductMainGroupCode.Text = "";
                    label_ProductSubGroupCode.Text = "";
                }
            }
              
                textBox_ProductName.Text = ProAnbarData.TheProduct.ProductName;
                textBox_ProductCode.Text = ProAnbarData.TheProduct.ProductCode;

                textBox_ProductFanniCode.Text = ProAnbarData.TheProduct.ProductFanniCode;

                // The base unit and second unit combos get only a SelectedValue in this method;
                // their lists are not bound here.
                comboBox_BaseUOM.SelectedValue = ProductAnbar_Data.TheProduct.UOMId;
                // A second unit counts as set when UOMId2 is above zero. For example, UOMId2 = 3
                // ticks checkBox_UOM2, selects unit 3 and shows UOM2Value. A value of 0 disables
                // the second unit fields and shows "0".
                if (ProductAnbar_Data.TheProduct.UOMId2 > 0)
                {
                    checkBox_UOM2.Checked = true;
                comboBox_UOM2.SelectedValue = ProductAnbar_Data.TheProduct.UOMId2;
                textBox_UOM2Value.Enabled = true;
                // UOM2Value, like the other numeric values written to text boxes in this method,
                // goes through ToString and then m_CommonDA.FixedMyNumber before display.
                textBox_UOM2Value.Text = this.m_CommonDA.FixedMyNumber(ProductAnbar_Data.TheProduct.UOM2Value.ToString());
                }
                else
                {
                    checkBox_UOM2.Checked = false;
                    comboBox_UOM2.Enabled = false;
                    textBox_UOM2Value.Enabled = false;
                    textBox_UOM2Value.Text = "0";
                }

                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1 = m_ProductSizeDA.FindAllProductSize();    
                comboBox_ProductSize.DataSource = ds1.Tables["ProductSize"];
                comboBox_ProductSize.DisplayMember = "ProductSizeName";
                comboBox_ProductSize.ValueMember = "ProductSizeCode";
                ds1 = null;
                // ValueMember is ProductSizeCode, so the selection is made by code. The label
                // repeats that code, or stays blank when the product's code is not in the list.
                comboBox_ProductSize.SelectedValue = ProductAnbar_Data.TheProduct.ProductSizeCode;
                if (comboBox_ProductSize.SelectedValue != null)
                {
                    label_ProductSizeCode.Text = Convert.ToString(comboBox_ProductSize.SelectedValue);
                }
                else
                {
                    label_ProductSizeCode.Text = "";
                }
                
                System.Data.DataSet ds10 = new System.Data.DataSet();
                ds10 = m_ProductColorDA.FindAllProductColor();    
                comboBox_ProductColor.DataSource = ds10.Tables["ProductColor"];
                comboBox_ProductColor.DisplayMember = "ProductColorName";
                comboBox_ProductColor.ValueMember = "ProductColorCode";
                ds10 = null;
                // The colour combo works the same way as size: it is keyed by ProductColorCode,
                // and the code label is blank when no row matches.
                comboBox_ProductColor.SelectedValue = ProductAnbar_Data.TheProduct.ProductColorCode;
                if (comboBox_ProductColor.SelectedValue != null)
                {
                    label_ProductColorCode.Text = Convert.ToString(comboBox_ProductColor.SelectedValue);
                }
                else
                {
                    label_ProductColorCode.Text = "";
                }
                

                // Records the base unit id as loaded, in the form field _OldUOMId.
                _OldUOMId = ProductAnbar_Data.TheProduct.UOMId;

                m_Pro_UOMDA = new Telbelor.DA.Pro_UOMDA();
                // A fresh Pro_UOMDA is created and asked for SumFewUOM_IN_ProUOM for this product.
                // Any result above zero locks the base unit combo; zero leaves it editable.
                if (this.m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProductAnbar_Data.ProductId) > 0)
                {
                    this.comboBox_BaseUOM.Enabled = false;
                }
                else
                {
                    this.comboBox_BaseUOM.Enabled = true;
                }

                checkBox_PaperOfChap.Checked = ProAnbarData.TheProduct.PaperOfChap;

                textBox_Arz.Text = this.m_CommonDA.FixedMyNumber(ProAnbarData.TheProduct.Arz.ToString());
                textBox_Tool.Text=this.m_CommonDA.FixedMyNumber(ProAnbarData.TheProduct.Tool.ToString());
                textBox_Jens.Text = ProAnbarData.TheProduct.Jens;
                textBox_AvePurcachsePrice.Text= this.m_CommonDA.FixedMyNumber(ProAnbarData.TheProduct.AvePurchasePrice.ToString());
                textBox_LastPurcachsePrice.Text = this.m_CommonDA.FixedMyNumber(ProAnbarData.TheProduct.PurchasePrice.ToString());


                // CalcAveTamamshodehNEW is called with the product id and two empty strings. Its
                // decimal result is formatted like the other numbers.
                decimal aa = m_ProductDA.CalcAveTamamshodehNEW(ProAnbarData.ProductId, "", "");
                textBox_PhiTamamShodehAfterMaliatAvarez.Text = this.m_CommonDA.FixedMyNumber(aa.ToString());

                numericEditBox_SalePrice.Value = ProAnbarData.TheProduct.SalePrice;
                numericEditBox_MasrafkonandehPrice.Value = ProAnbarData.TheProduct.MasrafkonandehPrice;

                textBox_Exist.Text = this.m_CommonDA.FixedMyNumber(ProAnbarData.Exist.ToString());
                textBox_Exist2.Text = this.m_CommonDA.FixedMyNumber(ProAnbarData.Exist2.ToString());

                // Stock including pending fori documents is Exist minus SumFewInForiSD plus
                // SumFewInForiW for this anbar and product. For example, Exist 100, Sal 15 and be
                // 5 give 100 - 15 + 5 = 90 in textBox_ExistWithFori.
                decimal Sal = m_Product_AnbarDA.SumFewInForiSD(ProAnbarData.AnbarId, ProAnbarData.ProductId);
                decimal be = m_Product_AnbarDA.SumFewInForiW(ProAnbarData.AnbarId, ProAnbarData.ProductId);
                decimal AvNEw = ProAnbarData.Exist - Sal + be;
                textBox_ExistWithFori.Text = this.m_CommonDA.FixedMyNumber(AvNEw.ToString());

                checkBox_AvarezMaliat.Checked = ProAnbarData.TheProduct.Include_MaliatAvarez;
                textBox_Maliat.Text = this.m_CommonDA.FixedMyNumber(ProAnbarData.TheProduct.Maliat.ToString());
                textBox_Avarez.Text  = this.m_CommonDA.FixedMyNumber(ProAnbarData.TheProduct.Avarez.ToString());

                textBox_PercentDiscount.Text =this.m_CommonDA.FixedMyNumber( ProAnbarData.TheProduct.PercentDiscount.ToString());
                textBox_SahmVaseteh.Text = m_CommonDA.FixedMyNumber(ProductAnbar_Data.TheProduct.VasetehPercent.ToString());
                numericEditBox_MohlatTasviyeh.Value = ProductAnbar_Data.TheProduct.MohlatTasviyeh;

                numericEditBox_Vazn.Value = ProductAnbar_Data.TheProduct.Vazn;
                textBox_Area.Text = this.m_CommonDA.FixedMyNumber(ProAnbarData.TheProduct.ProductArea.ToString());
                // The stored picture bytes are wrapped in a MemoryStream and decoded with
                // Image.FromStream. GDI+ needs that stream to stay open for as long as the Image
                // is used, so it is not closed here. A null Picture clears the box.
                if (ProductAnbar_Data.TheProduct.Picture!=null)
                {
                    MemoryStream MS1;
                    MS1 = new MemoryStream(ProductAnbar_Data.TheProduct.Picture);
                    pictureBox1.Image = Image.FromStream(MS1);
                }
                else
                {
                    pictureBox1.Image = null;
 
                }
                // FirstDate is passed through m_CommonDA.MiladiToShamsi, and the resulting text
                // goes into the masked edit box.
                maskedEditBox2.Text = this.m_CommonDA.MiladiToShamsi(ProAnbarData.FirstDate);
                
                textBox5.Text = ProAnbarData.TheProduct.Model;
                textBox6.Text = ProAnbarData.TheProduct.P_Country;
                textBox_Makan.Text = ProAnbarData.TheProduct.Makan;

                numericEditBox5.Value = ProAnbarData.MinValue;
                numericEditBox6.Value = ProAnbarData.MaxValue;
                numericEditBox7.Value = ProAnbarData.ReorderPoint;
                checkBox1.Checked = ProAnbarData.TheProduct.IsActive;
                integerUpDown_SortCode.Value = ProAnbarData.TheProduct.SortCode;
                checkBox_Tarazoee.Checked = ProAnbarData.TheProduct.Tarazoee;

                // WeightUnit 0 selects VazniDibal; any other value, for example 1 or 5, selects
                // TedadiDibal.
                if (ProAnbarData.TheProduct.WeightUnit == 0)
                {
                    radioButton_VazniDibal.Checked = true;
                }
                else
                {
                    radioButton_TedadiDibal.Checked = true;
                }

                // The define button is hidden when the product is not Tarazoee, or when VazniDibal
                // is selected. Neither check makes it visible, so with Tarazoee checked and
                // TedadiDibal chosen the button keeps its current visibility.
                if (!checkBox_Tarazoee.Checked)
                {
                    button_DefineInSayerCodeha.Visible = false;
                }
                if (radioButton_VazniDibal.Checked)
                {
                    button_DefineInSayerCodeha.Visible = false;
                }


                textBox_BarcodeForScale.Text = ProAnbarData.TheProduct.BarcodeForScale;
                integerUpDown_Plu_No.Value = ProAnbarData.TheProduct.PluNo;
                // PagePLU is used directly as an item index, so it must lie between 0 and the
                // combo's item count minus one. ComboBox.SelectedIndex throws
                // ArgumentOutOfRangeException for other values.
                comboBox_PagePLU.SelectedIndex = ProductAnbar_Data.TheProduct.PagePLU;
                integerUpDown_PLUKey.Value = ProductAnbar_Data.TheProduct.PLUKey;

                integerUpDown_SectionOfDibal.Value = ProductAnbar_Data.TheProduct.SectionOfDibal;
                checkBox_ForFishPrinting.Checked = ProductAnbar_Data.TheProduct.ForFishPrinting;

                //Sood by Mohasebe
                switch (ProductAnbar_Data.TheProduct.SoodType)
                {
                    
                    case 0:
                        radioButton_SoodByAve.Checked=true;
                        break;
                    case 1:
                        radioButton_SoodByLast.Checked = true;
                        break;
                    // Any SoodType other than 1, for example 2 or -1, falls back to the same
                    // choice as 0, SoodByAve.
                    default:
                        radioButton_SoodByAve.Checked = true;
                        break;
                }


                textBox7.Text = ProAnbarData.TheProduct.Description;
                // PlaceId 1 selects Boofeh and 2 selects Kitchen; every other value, including 0,
                // selects Hichkodam.
                if (ProAnbarData.TheProduct.PlaceId == 1)
                {
                    radioButton_Boofeh.Checked = true;
                }
                else  if (ProAnbarData.TheProduct.PlaceId == 2)
                {
                    radioButton_Kitchen.Checked = true;
                }
                else
                {
                    radioButton_Hichkodam.Checked = true;
                }
                // The kitchen combo is disabled for any PlaceId other than 2, but it is never
                // enabled here, so for PlaceId 2 it keeps its previous Enabled state.
                if (ProAnbarData.TheProduct.PlaceId != 2)
                {
                    comboBox_Kitchen.Enabled = false;
                }
                // The kitchen list is bound even when the combo is disabled. The stored KitchenId
                // is therefore still selected, and the other-kitchen lookup near the end can read
                // it.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_KitchenDA.FindAllKitchen("");
                comboBox_Kitchen.DataSource = ds.Tables["Kitchen"];
                comboBox_Kitchen.DisplayMember = "KitchenName";
                comboBox_Kitchen.ValueMember = "KitchenId";
                ds = null;
                comboBox_Kitchen.SelectedValue = ProAnbarData.TheProduct.KitchenId;


                // A positive CountryId selects that country and shows TheCountry.CountryCode.
                // Otherwise the first item is selected and the label is set to "1". SelectedIndex
                // = 0 requires the country combo to already hold at least one item.
                if (ProAnbarData.TheProduct.CountryId > 0)
                {
                    comboBox_Country.SelectedValue = Convert.ToInt32(ProAnbarData.TheProduct.CountryId);
                    this.label_CountryCode.Text = ProAnbarData.TheProduct.TheCountry.CountryCode;

                }
                else
                {
                    comboBox_Country.SelectedIndex = 0;
                    this.label_CountryCode.Text = "1";
                }





                // The brand combo follows the same pattern as country, but with no brand the code
                // label is left blank. Selecting index 0 again requires a non-empty list.
                if (ProAnbarData.TheProduct.BrandId > 0)
                {
                    comboBox_Brand.SelectedValue = Convert.ToInt32(ProAnbarData.TheProduct.BrandId);
                    label_BrandCode.Text  =  ProAnbarData.TheProduct.TheBrand.BrandCode;

                }
                else
                {
                    comboBox_Brand.SelectedIndex = 0;
                    label_BrandCode.Text = "";
                }



                textBox_TaminkonandehBarcode.Text = ProAnbarData.TheProduct.TaminkonandehBarcode;
                textBox_TaminKonandeh.Text = ProAnbarData.TheProduct.Taminkonandehcode;
                m_Pro_UOMDA = new Pro_UOMDA();

                // The unit-conversion grid is bound to FindDTO2, which receives a where clause on
                // the product id and the product's Exist. Every column named below must exist in
                // the returned data for these lines to work.
                this.dataGridView1.DataSource = m_Pro_UOMDA.FindDTO2(" where ProductId="+ProAnbarData.TheProduct.ProductId,ProAnbarData.Exist);
                this.dataGridView1.Columns["Pro_UOMId"].Visible = false;
                this.dataGridView1.Columns["ProductId"].Visible = false;
                this.dataGridView1.Columns["UOMId"].Visible = false;
                this.dataGridView1.Columns["UOMName"].HeaderText = "نام واحد فرعي";
                this.dataGridView1.Columns["ConvertionFactor"].HeaderText = "مقدار/تعداد در واحد";
                this.dataGridView1.Columns["SalePrice"].HeaderText = "قيمت فروش";
                this.dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
                this.dataGridView1.Columns["NewExist"].HeaderText = "موجودی در این واحد";
                this.dataGridView1.Columns["PercentDiscount"].HeaderText = "درصد تخفیف";
                this.dataGridView1.Columns["MasrafkonandehPrice"].HeaderText = "قیمت مصرف کننده";

                // The consumer price column stays visible only when _Kit contains at least one of
                // "PakhsheSard", "PakhsheGarm" or "ResidVaseteh".
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0 && SplashForm._Kit.IndexOf("ResidVaseteh") < 0)
                {
                    dataGridView1.Columns["MasrafkonandehPrice"].Visible = false;
                }



                // The per-unit stock column is shown only to a user with ViewExist or SuperVisor
                // set, the same pattern as the vaseteh share check at the top.
                if (HomePage.CurrentUser_Data.ViewExist == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    this.dataGridView1.Columns["NewExist"].Visible = false;
                }


                // "N0" shows whole numbers with group separators under the current culture. For
                // example, 1234567.8 displays as 1,234,568 in an en-US culture.
                this.dataGridView1.Columns["SalePrice"].DefaultCellStyle.Format = "N0";
                this.dataGridView1.Columns["MasrafkonandehPrice"].DefaultCellStyle.Format = "N0";

                //Code Kala
                this.dataGridView2.DataSource = m_ProductCodeDA.FindDTO(" where ProductId=" + ProAnbarData.TheProduct.ProductId);
                // dataGridView2 lists the product's extra codes from m_ProductCodeDA, filtered by
                // ProductId. The key columns are hidden so that only the code is shown.
                this.dataGridView2.Columns["ProductCodeId"].Visible = false;
                this.dataGridView2.Columns["ProductId"].Visible = false;
                this.dataGridView2.Columns["ProductCode"].HeaderText = "كد كالا";


                //NerkhforoshGMai
                this.dataGridView3.DataSource = m_Pro_SellTypeDA.FindDTO(" where ProductId=" + ProAnbarData.TheProduct.ProductId);
                // dataGridView3 lists the per-sell-type prices from m_Pro_SellTypeDA for this
                // product, with Price formatted like the other price columns.
                this.dataGridView3.Columns["Pro_SellTypeId"].Visible = false;
                this.dataGridView3.Columns["ProductId"].Visible = false;
                this.dataGridView3.Columns["SellTypeName"].HeaderText = "نام قيمت فروش";
                this.dataGridView3.Columns["Price"].HeaderText = " قيمت فروش";
                this.dataGridView3.Columns["Price"].DefaultCellStyle.Format = "N0";



                // After a record is loaded, the anbar and group combos are disabled so they cannot
                // be changed from the form. ClearmyForm enables them again.
                comboBox_Anbar.Enabled = false;
                comboBox_MainGroup.Enabled = false;
                comboBox_SubGroup.Enabled = false;

                    checkBox_Personeli.Checked = ProAnbarData.TheProduct.Personeli;            

                // Each of the six accounts resolves the same way. An id of 0 uses a fixed default
                // code. A non-zero id is looked up by GetById, and if that returns null the same
                // default code is used. The default lookup must find a record, because its name
                // and code are read without a null check.
                if (ProAnbarData.TheProduct.SarfaslIdForForosh == 0)
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetSarfaslByCode("9010001");
                    this.textBox_SarfaslForForosh.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForForosh.Text = TheSarfasl.SarfaslCode;
                }
                else
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetById(ProAnbarData.TheProduct.SarfaslIdForForosh);
                    if (TheSarfasl == null)
                    {
                        TheSarfasl = m_SarfaslDA.GetSarfaslByCode("9010001");
                    }
                    this.textBox_SarfaslForForosh.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForForosh.Text = TheSarfasl.SarfaslCode;
                }


                if (ProAnbarData.TheProduct.SarfaslIdForKharid == 0)
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetSarfaslByCode("8010001");
                    this.textBox_SarfaslForKharid.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForKharid.Text = TheSarfasl.SarfaslCode;
                }
                else
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetById(ProAnbarData.TheProduct.SarfaslIdForKharid);
                    if (TheSarfasl == null)
                    {
                        TheSarfasl = m_SarfaslDA.GetSarfaslByCode("8010001");
                    }
                    this.textBox_SarfaslForKharid.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForKharid.Text = TheSarfasl.SarfaslCode;
                }


                if (ProAnbarData.TheProduct.SarfaslIdForBarForosh == 0)
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetSarfaslByCode("9020001");
                    this.textBox_SarfaslForBarForosh.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForBarForosh.Text = TheSarfasl.SarfaslCode;
                }
                else
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetById(ProAnbarData.TheProduct.SarfaslIdForBarForosh);
                    if (TheSarfasl == null)
                    {
                        TheSarfasl = m_SarfaslDA.GetSarfaslByCode("9020001");
                    }
                    this.textBox_SarfaslForBarForosh.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForBarForosh.Text = TheSarfasl.SarfaslCode;
                }


                if (ProAnbarData.TheProduct.SarfaslIdForBarKharid == 0)
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetSarfaslByCode("8020001");
                    this.textBox_SarfaslForBarKharid.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForBarKharid.Text = TheSarfasl.SarfaslCode;
                }
                else
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetById(ProAnbarData.TheProduct.SarfaslIdForBarKharid);
                    if (TheSarfasl == null)
                    {
                        TheSarfasl = m_SarfaslDA.GetSarfaslByCode("8020001");
                    }
                    this.textBox_SarfaslForBarKharid.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForBarKharid.Text = TheSarfasl.SarfaslCode;
                }


                // Zayeat and Masrafi, below, share the default code "6010006", so both fall back
                // to the same account.
                if (ProAnbarData.TheProduct.SarfaslIdForHazinehZayeat == 0)
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetSarfaslByCode("6010006");
                    this.textBox_SarfaslForZayeat.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForZayeat.Text = TheSarfasl.SarfaslCode;
                }
                else
                {
                    SarfaslDATA  TheSarfasl = m_SarfaslDA.GetById(ProAnbarData.TheProduct.SarfaslIdForHazinehZayeat);
                    if (TheSarfasl == null)
                    {
                        TheSarfasl = m_SarfaslDA.GetSarfaslByCode("6010006");

                    }
                    this.textBox_SarfaslForZayeat.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForZayeat.Text = TheSarfasl.SarfaslCode;
                }
                

                if (ProAnbarData.TheProduct.SarfaslIdForMasrafi == 0)
                {
                    SarfaslDATA TheSarfasl = m_SarfaslDA.GetSarfaslByCode("6010006");
                    this.textBox_SarfaslForMasrafi.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForMasrafi.Text = TheSarfasl.SarfaslCode;
                }
                else
                {
                    SarfaslDATA   TheSarfasl = m_SarfaslDA.GetById(ProAnbarData.TheProduct.SarfaslIdForMasrafi);
                    if (TheSarfasl == null)
                    {
                        TheSarfasl = m_SarfaslDA.GetSarfaslByCode("6010006");

                    }
                    this.textBox_SarfaslForMasrafi.Text = TheSarfasl.SarfaslName;
                    this.label_SarfaslCodeValueForMasrafi.Text = TheSarfasl.SarfaslCode;
                }

                checkBox_HasOtherKitchen.Checked = ProAnbarData.TheProduct.HasOtherKitchen;

                // The other-kitchen combo is loaded only when HasOtherKitchen is set and a kitchen
                // is selected. Its query leaves out the selected kitchen, so for KitchenId 4 the
                // list holds every kitchen except 4. Otherwise the combo keeps its earlier list
                // and selection.
                if (checkBox_HasOtherKitchen.Checked && comboBox_Kitchen.SelectedValue != null)
                {
                    System.Data.DataSet ds5 = new System.Data.DataSet();
                    ds5 = m_KitchenDA.FindAllKitchen(" WHERE ( KitchenId !=" + Convert.ToInt32(comboBox_Kitchen.SelectedValue) + ") ");
                    comboBox_OtherKitchenId.DataSource = ds5.Tables["Kitchen"];
                    comboBox_OtherKitchenId.DisplayMember = "KitchenName";
                    comboBox_OtherKitchenId.ValueMember = "KitchenId";
                    ds5 = null;
                    comboBox_OtherKitchenId.SelectedValue = ProAnbarData.TheProduct.OtherKitchenId;
                }

                // The porsant grid is loaded only when IndexOf finds "PellekaniVaseteh" in _Kit at
                // a position greater than zero.
                if (SplashForm._Kit.IndexOf("PellekaniVaseteh") > 0)
                {
                    VasetehLevelProductDA m_vasetehPorsant = new VasetehLevelProductDA();
                    this.dataGridView_VasetehPorsant.DataSource = m_vasetehPorsant.FindDTO(" WHERE     (ProductId = " + ProductAnbar_Data.TheProduct.ProductId + ") ");
                }            
        }

        /// <summary>
        /// Prepares the form for a new product by writing defaults into the inputs and re-enabling
        /// the grouping combos, base unit combo and auto-code button that FillForm disabled. It
        /// does not change the selection or lists of the group, size, colour, kitchen, brand and
        /// country combos, nor the grids, so those keep what the last load put there.
        /// </summary>
        private void ClearmyForm()
        {
            textBox_Tool.Text = "0";
            textBox_Arz.Text = "0";
            textBox_Jens.Text = "";
            comboBox_Anbar.Enabled = true;
            comboBox_MainGroup.Enabled = true;
            comboBox_SubGroup.Enabled = true;
            button_AutoCode.Visible = true;
            textBox_ProductName.Text = "";
            textBox_ProductCode.Text = "";
            textBox_ProductFanniCode.Text  = "";
            textBox_AvePurcachsePrice.Text = "0";
            textBox_LastPurcachsePrice.Text = "0";
            textBox_PhiTamamShodehAfterMaliatAvarez.Text = "0";
            numericEditBox_SalePrice.Value = 0;
            numericEditBox_MasrafkonandehPrice.Value = 0;
            textBox_DarsadOfKharid.Text = "0";
            textBox_Exist.Text = "0";
            textBox_Exist2.Text = "0";
            textBox_ExistWithFori.Text = "0";
            textBox_SahmVaseteh.Text = "0";
                    
            textBox_PercentDiscount.Text = "0";
            comboBox_BaseUOM.Enabled=true;
            pictureBox1.Image=null;
            // The entry date defaults to today, passed through MiladiToShamsi in the same way that
            // FillForm converts FirstDate.
            maskedEditBox2.Text =this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox5.Text = "";
            textBox6.Text = "";
            textBox_Makan.Text = "";
            integerUpDown_SortCode.Value = 0;
            numericEditBox5.Value=0;
            numericEditBox6.Value=0;
            numericEditBox7.Value=0;
            // checkBox1, which FillForm sets from IsActive, defaults to checked, so a new product
            // starts active.
            checkBox1.Checked = true;
            //Sood by Mohasebe
            radioButton_SoodByAve.Checked = true;
            textBox7.Text = "";

            checkBox_Personeli.Checked = false;
            numericEditBox_MohlatTasviyeh.Value = 0;
            numericEditBox_Vazn.Value = 0;
            // VazniDibal matches WeightUnit 0 in FillForm, the default weighing mode for a new
            // product.
            radioButton_VazniDibal.Checked = true;
            checkBox_Tarazoee.Checked = false;
            textBox_BarcodeForScale.Text = "";
            integerUpDown_Plu_No.Value = 0;
            comboBox_PagePLU.SelectedIndex = 0;
            integerUpDown_PLUKey.Value = 0;
            checkBox_ForFishPrinting.Checked = false;
            // The second unit is switched off, but textBox_UOM2Value is neither disabled nor reset
            // here. Only its checkbox and combo are changed.
            checkBox_UOM2.Checked = false;
            comboBox_UOM2.Enabled = false;

            // The second-unit stock label and box are disabled for a new product, since there is
            // no second unit yet.
            label_Exist2.Enabled = false;
            textBox_Exist2.Enabled = false;

            // The default accounts use the same fixed codes as FillForm's fallbacks. Each
            // GetSarfaslByCode call must return a record, because its fields are read directly.
            SarfaslDATA TheSarfasl = m_SarfaslDA.GetSarfaslByCode("9010001");
            this.textBox_SarfaslForForosh.Text = TheSarfasl.SarfaslName;
            this.label_SarfaslCodeValueForForosh.Text = TheSarfasl.SarfaslCode;

            SarfaslDATA TheSarfasl1 = m_SarfaslDA.GetSarfaslByCode("8010001");
            this.textBox_SarfaslForKharid.Text = TheSarfasl1.SarfaslName;
            this.label_SarfaslCodeValueForKharid.Text = TheSarfasl1.SarfaslCode;

            SarfaslDATA TheSarfasl2 = m_SarfaslDA.GetSarfaslByCode("9020001");
            this.textBox_SarfaslForBarForosh.Text = TheSarfasl2.SarfaslName;
            this.label_SarfaslCodeValueForBarForosh.Text = TheSarfasl2.SarfaslCode;

            SarfaslDATA TheSarfasl3 = m_SarfaslDA.GetSarfaslByCode("8020001");
            this.textBox_SarfaslForBarKharid.Text = TheSarfasl3.SarfaslName;
            this.label_SarfaslCodeValueForBarKharid.Text = TheSarfasl3.SarfaslCode;

            SarfaslDATA TheSarfasl4 = m_SarfaslDA.GetSarfaslByCode("6010006");
            this.textBox_SarfaslForZayeat.Text = TheSarfasl4.SarfaslName;
            this.label_SarfaslCodeValueForZayeat.Text = TheSarfasl4.SarfaslCode;

            // Masrafi reuses TheSarfasl4 because its default code equals the Zayeat one, which
            // saves a second lookup.
            this.textBox_SarfaslForMasrafi.Text = TheSarfasl4.SarfaslName;
            this.label_SarfaslCodeValueForMasrafi.Text = TheSarfasl4.SarfaslCode;

            checkBox_HasOtherKitchen.Checked = false;
            textBox_TaminkonandehBarcode.Text = "";
            textBox_TaminKonandeh.Text = "";
            textBox_Area.Text = "0";
        }
    }
}
