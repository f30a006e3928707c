/*
 * Creates a new record or edits an existing one through a WinForms dialog, storing it in a
 * Product_AnbarDATA and its TheProduct. The two constructors choose between new and edit mode, and
 * both bind the pickers through FillLists. ProductKhadamatForm_Load then shows or hides controls
 * based on the entries found in SplashForm._Kit, on HomePage.TAG_CODE, and on the current user's
 * rights. uiButton1_Click checks the required fields, asks the user to confirm any name, code or
 * scale-memory clash, fills ProductAnbar_Data with form values and fixed defaults, and calls
 * Insert1 or Update1. It then clears the form for the next entry and, unless the form was opened
 * from an invoice, reloads ProductsList and moves it to the saved row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductKhadamatForm : BaseForm1
    {
        /// <summary>
        /// New-mode constructor. The "0" defaults matter because the save path runs
        /// Convert.ToDecimal on these four text boxes, and an empty box would throw FormatException
        /// there.
        /// </summary>
        public ProductKhadamatForm()
        {
            InitializeComponent();
            // NewMode is set before anything else. The Load handler reads it to hide
            // button_DefineInSayerCodeha, and the save path reads it to choose Insert1 over
            // Update1 and to choose which duplicate queries to run.
            NewMode = true;
            ProductAnbar_Data = new Product_AnbarDATA();
            // Binds every picker before any control value is set, so the combo boxes already have
            // data when the form first shows.
            FillLists();
            // Active is on by default, and stays on even for tags whose Load branch hides this
            // check box, so those items are saved active.
            checkBox_IsActive.Checked = true;//فعال است
            textBox_SahmVaseteh.Text = "0";
            textBox_Avarez.Text = "0";
            textBox_Maliat.Text = "0";
            textBox_PercentDiscount.Text = "0";
        }

        /// <summary>
        /// Edit constructor for an existing record. IsFromInvoice is kept so that saving skips the
        /// ProductsList refresh when the form was opened from an invoice. Unlike the parameterless
        /// constructor, it neither sets NewMode nor writes the "0" text-box defaults.
        /// </summary>
        public ProductKhadamatForm(Product_AnbarDATA myProductAnbarData, bool IsFromInvoice)
        {
            InitializeComponent();
            _IsFromInvoice = IsFromInvoice;
            ProductAnbar_Data = myProductAnbarData;
            // FillLists runs before FillForm so the combo boxes are already bound when FillForm
            // runs.
            FillLists();
            FillForm();
        }

        /// <summary>
        /// Binds the store, group, unit and ledger lists the form picks from.
        /// </summary>
        private void FillLists()
        {
            // DisplayMember and ValueMember are set before DataSource, so the first binding
            // already uses the named columns for the text and for SelectedValue.
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            comboBox_MainGroup.DataSource = m_MainDA.FindAllMain().Tables["ProductMainGroup"];
            comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
            // The sub-group list is filtered by whatever main group is selected right after
            // binding, which is the first row's id. If the main-group table is empty,
            // SelectedValue is null, Convert.ToInt32 turns it into 0, and FindAllSub(0) is
            // queried.
            comboBox_SubGroup.DataSource = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue)).Tables["ProductSubGroup"];
            comboBox_UOM.DisplayMember = "UOMName";
            comboBox_UOM.ValueMember = "UOMId";
            comboBox_UOM.DataSource = m_UOMDA.FindUOM().Tables["UOM"];
            // Calls the click handler directly with a null sender and EventArgs.Empty, instead of
            // waiting for a button press.
            button_RefreshSarfaslListInComboBox_Click(null, EventArgs.Empty);
        }


        /// <summary>
        /// Controls visibility. The order of the blocks matters because later blocks override
        /// earlier ones. For example, the radin and SabaModelA branches change the PLU controls set
        /// by the SadrLSG block, and the TAG_CODE switch at the end can hide controls that the
        /// user-rights checks left visible. Hidden controls keep their values and still feed the
        /// save path.
        /// </summary>
        private void ProductKhadamatForm_Load(object sender, EventArgs e)
        {
            // The percent-discount controls are shown only to supervisors or users with
            // ChangeRowDiscount. When they are hidden, the text box keeps its value (the "0"
            // default in new mode), and that value is still parsed and saved.
            if (!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.ChangeRowDiscount)
            {
                this.label_PercentDiscount.Visible = false;
                this.textBox_PercentDiscount.Visible = false;
                button_CalcPercentDiscount.Visible = false;
                button_CalcPercentDiscount.Enabled = false;
            }
            // IndexOf < 0 means the name does not occur anywhere in the kit string. It is a
            // substring test, so the name also matches when it appears inside a longer entry.
            if (SplashForm._Kit.IndexOf("SefareshCake") < 0)
            {
                checkBox_IsCake.Visible = false;
            }


            if (SplashForm._Kit.IndexOf("OtherKitchen") < 0)
            {
                checkBox_HasOtherKitchen.Visible = false;
                comboBox_OtherKitchenId.Visible = false;
                // The check box is cleared as well as hidden, so a hidden control cannot carry
                // HasOtherKitchen = true into the save.
                checkBox_HasOtherKitchen.Checked = false;
            }

            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                label_MohlatTasviyeh.Visible = false;
                numericEditBox_MohlatTasviyeh.Visible = false;
            }

            // The button is enabled for users who have SarfaslHesabdari or are supervisors.
            this.button_Sarfasl.Enabled = (HomePage.CurrentUser_Data.SarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor);
            // The sort code is shown only for tags 20, 21, 22, 23 and 29. integerUpDown_SortCode
            // is still saved as SortCode for every tag, hidden or not.
            if (HomePage.TAG_CODE == "20" || HomePage.TAG_CODE == "21" || HomePage.TAG_CODE == "22" || HomePage.TAG_CODE == "23" || HomePage.TAG_CODE == "29")
            {
                this.label_SortCode.Visible = true;
                this.integerUpDown_SortCode.Visible = true;
            }
            else
            {
                this.label_SortCode.Visible = false;
                this.integerUpDown_SortCode.Visible = false;
            }
            // The scale group is shown when at least one of six kit names is present. When it is
            // hidden, the form's height shrinks by the group's height so no empty band remains.
            // When it is shown in new mode, button_DefineInSayerCodeha is hidden.
            if (SplashForm._Kit.IndexOf("dibal") < 0 && SplashForm._Kit.IndexOf("diji") < 0 && SplashForm._Kit.IndexOf("SadrLSG") < 0 && SplashForm._Kit.IndexOf("radin") < 0 && SplashForm._Kit.IndexOf("SabaModelA") < 0 && SplashForm._Kit.IndexOf("Mahak") < 0)
            {
                this.groupBox_DIBAL.Visible = false;
                this.Height -= groupBox_DIBAL.Height;
            }
            else
            {
                if (NewMode)
                {
                    this.button_DefineInSayerCodeha.Visible = false;
                }
            }
            // The section number is shown only with the dibal kit, although the save path writes
            // it whenever Tarazoee is checked.
            if (SplashForm._Kit.IndexOf("dibal") < 0)
            {
                this.integerUpDown_SectionOfDibal.Visible = false;
                this.label_SectionOfDibal.Visible = false;
            }
            // The PLU memory number is shown for the diji, SadrLSG, radin and SabaModelA kits but
            // not for dibal alone, matching the kits tested by the uniqueness check in
            // uiButton1_Click.
            if (SplashForm._Kit.IndexOf("diji") < 0 && SplashForm._Kit.IndexOf("SadrLSG") < 0 && SplashForm._Kit.IndexOf("radin") < 0 && SplashForm._Kit.IndexOf("SabaModelA") < 0)
            {
                this.label_Plu_No.Visible = false;
                this.integerUpDown_Plu_No.Visible = false;
            }

            // Together with the radin block below, the page controls end up visible only when both
            // SadrLSG and radin are present. The key controls are hidden here, but the radin
            // branch turns them back on.
            if (SplashForm._Kit.IndexOf("SadrLSG") < 0)
            {
                this.label_PagePLU.Visible = false;
                this.comboBox_PagePLU.Visible = false;

                this.label_PLUKey.Visible = false;
                this.integerUpDown_PLUKey.Visible = false;
            }
            // With radin present, the key controls are shown even without SadrLSG, and the
            // scale-barcode entry and its two buttons are hidden.
            if (SplashForm._Kit.IndexOf("radin") < 0)
            {
                this.label_PagePLU.Visible = false;
                this.comboBox_PagePLU.Visible = false;

               
            }
            else
            {
                this.label_PLUKey.Visible = true;
                this.integerUpDown_PLUKey.Visible = true;

                this.label_BarcodeForScale.Visible = false;
                this.textBox_BarcodeForScale.Visible = false;
                this.button_AutoCode2.Visible = false;
                this.button_ManualEAN13.Visible = false;
                this.button_DefineInSayerCodeha.Visible = false;
            }
            // When this SabaModelA test succeeds, it hides the page, key and scale-barcode
            // controls again, overriding anything the radin branch showed.
            if (SplashForm._Kit.IndexOf("SabaModelA") > 0)
            {
                this.label_PagePLU.Visible = false;
                this.comboBox_PagePLU.Visible = false;

                this.label_PLUKey.Visible = false;
                this.integerUpDown_PLUKey.Visible = false;

                this.label_BarcodeForScale.Visible = false;
                this.textBox_BarcodeForScale.Visible = false;
                this.button_AutoCode2.Visible = false;
                this.button_AutoCode2.Visible = false;
                this.button_ManualEAN13.Visible = false;
                this.button_DefineInSayerCodeha.Visible = false;
            }

            // SahmVaseteh can be edited only by supervisors or users with EditSahmeVasetehInForm.
            // For everyone else it is read-only, but its text is still parsed into VasetehPercent
            // on save.
            if (!HomePage.CurrentUser_Data.EditSahmeVasetehInForm && !HomePage.CurrentUser_Data.SuperVisor)
            {
                this.textBox_SahmVaseteh.ReadOnly = true;
            }
            else
            {
                this.textBox_SahmVaseteh.ReadOnly = false;
            }

            // Only supervisors see the discount-sale controls. The save path writes
            // IsSaleWithDiscount = false and a price of 0 whatever these controls hold.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                checkBox_WithDiscount.Visible = false;
                numericEditBox_WithDiscount.Visible = false;
            }

            // Tags not listed here keep the visibility set by the blocks above. This switch runs
            // last, so it wins over the kit and rights checks.
            switch (HomePage.TAG_CODE)
            {
                // Tag "10" hides the store picker, the active flag, the discount and SahmVaseteh
                // entries, the Makan group, Personeli, fish printing and percent discount. The
                // store picker still has to show an entry, because validation reads
                // comboBox_Anbar.Text even when it is hidden.
                case "10":
                    {
                        this.label_Anbar.Visible = false;
                        this.comboBox_Anbar.Visible = false;
                        this.checkBox_IsActive.Visible = false;
                        this.checkBox_WithDiscount.Visible = false;
                        this.label_SaleWithDiscount.Visible = false;
                        this.numericEditBox_WithDiscount.Visible = false;
                        this.label_SahmVaseteh.Visible = false;
                        this.textBox_SahmVaseteh.Visible = false;
                        this.uiGroupBox_Makan.Visible = false;
                        this.checkBox_Personeli.Visible = false;
                        this.checkBox_ForFishPrinting.Visible = false;
                        this.button_CalcPercentDiscount.Visible = false;
                        button_CalcPercentDiscount.Enabled = false;
                        this.textBox_PercentDiscount.Visible = false;
                        this.label_PercentDiscount.Visible = false;
                        break;
                    }
                // Tag "11" hides exactly the same controls as tag "10".
                case "11":
                    {
                        this.label_Anbar.Visible = false;
                        this.comboBox_Anbar.Visible = false;
                        this.checkBox_IsActive.Visible = false;
                        this.checkBox_WithDiscount.Visible = false;
                        this.label_SaleWithDiscount.Visible = false;
                        this.numericEditBox_WithDiscount.Visible = false;
                        this.label_SahmVaseteh.Visible = false;
                        this.textBox_SahmVaseteh.Visible = false;
                        this.uiGroupBox_Makan.Visible = false;
                        this.checkBox_Personeli.Visible = false;
                        this.checkBox_ForFishPrinting.Visible = false;
                        button_CalcPercentDiscount.Visible = false;
                        button_CalcPercentDiscount.Enabled = false;
                        this.textBox_PercentDiscount.Visible = false;
                        this.label_PercentDiscount.Visible = false;
                        break;
                    }

                // Tag "12" keeps the store, active and discount controls and hides only
                // SahmVaseteh, the Makan group and Personeli.
                case "12":
                    {
                        this.label_SahmVaseteh.Visible = false;
                        this.textBox_SahmVaseteh.Visible = false;
                        this.uiGroupBox_Makan.Visible = false;
                        this.checkBox_Personeli.Visible = false;
                        break;
                    }
                // Tags "13" and "19" share one branch and hide only the Makan group and Personeli.
                case "13":
                case "19":
                    {
                        this.uiGroupBox_Makan.Visible = false;
                        this.checkBox_Personeli.Visible = false;
                        break;
                    }
                // Tag "20" hides the same set of controls as tags "10" and "11".
                case "20":
                    {
                        this.label_Anbar.Visible = false;
                        this.comboBox_Anbar.Visible = false;
                        this.checkBox_IsActive.Visible = false;
                        this.checkBox_WithDiscount.Visible = false;
                        this.label_SaleWithDiscount.Visible = false;
                        this.numericEditBox_WithDiscount.Visible = false;
                        this.label_SahmVaseteh.Visible = false;
                        this.textBox_SahmVaseteh.Visible = false;
                        this.uiGroupBox_Makan.Visible = false;
                        this.checkBox_Personeli.Visible = false;
                        this.checkBox_ForFishPrinting.Visible = false;
                        button_CalcPercentDiscount.Visible = false;
                        button_CalcPercentDiscount.Enabled = false;
                        this.textBox_PercentDiscount.Visible = false;
                        this.label_PercentDiscount.Visible = false;
                        break;
                    }
                // Tag "21" matches tag "20" except that the Makan group stays visible.
                case "21":
                    {
                        this.label_Anbar.Visible = false;
                        this.comboBox_Anbar.Visible = false;
                        this.checkBox_IsActive.Visible = false;
                        this.checkBox_WithDiscount.Visible = false;
                        this.label_SaleWithDiscount.Visible = false;
                        this.numericEditBox_WithDiscount.Visible = false;
                        this.label_SahmVaseteh.Visible = false;
                        this.textBox_SahmVaseteh.Visible = false;
                        this.checkBox_Personeli.Visible = false;
                        this.checkBox_ForFishPrinting.Visible = false;
                        button_CalcPercentDiscount.Visible = false;
                        button_CalcPercentDiscount.Enabled = false;
                        this.textBox_PercentDiscount.Visible = false;
                        this.label_PercentDiscount.Visible = false;
                        break;
                    }
                // Tag "22" matches tag "12" and also hides the fish-printing check box.
                case "22":
                    {
                        this.label_SahmVaseteh.Visible = false;
                        this.textBox_SahmVaseteh.Visible = false;
                        this.uiGroupBox_Makan.Visible = false;
                        this.checkBox_Personeli.Visible = false;
                        this.checkBox_ForFishPrinting.Visible = false;
                        break;
                    }
                // Tags "23" and "29" hide only the fish-printing check box.
                case "23":
                case "29":
                    {
                        this.checkBox_ForFishPrinting.Visible = false;
                        break;
                    }
            }

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Save handler. The steps run in this order: required-field checks, duplicate name and
        /// code confirmations, the scale PLU uniqueness check, building the record, inserting or
        /// updating, refreshing ProductsList, and clearing the form. Every required-field test
        /// runs, so all empty fields are flagged with errorProvider1 in one pass before the save
        /// stops.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_Anbar.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_Anbar, "لطفا ، نام انبار را انتخاب كنيد");
                _Error = true;
            }
            if (comboBox_MainGroup.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_MainGroup, "لطفا ، نام گروه اصلي را انتخاب كنيد");
                _Error = true;
            }
            if (comboBox_SubGroup.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_SubGroup, "لطفا ، نام گروه فرعي را انتخاب كنيد");
                _Error = true;
            }
            if (comboBox_UOM.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_UOM, "لطفا ، نام واحد را انتخاب كنيد");
                _Error = true;
            }

            if (textBox_KhadamatName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_KhadamatName, "لطفا ، نام كار خدماتي را وارد كنيد");
                _Error = true;
            }

            if (comboBox_SarfaslMortabet.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_SarfaslMortabet, "لطفا ، نام سرفصل مرتبط را انتخاب كنيد");
                _Error = true;
            }
            
            // Nothing is looked up or saved while _Error is set.
            if (!_Error)
            {
                // valid starts true, and each confirmation dialog can only keep it or turn it
                // false. Once it is false, the later dialogs are skipped by their if (valid)
                // guards and the save block does not run.
                bool valid = true;
                if (NewMode)
                {
                    // Finds other products with the same name. Single quotes are doubled so the
                    // literal stays closed: for example, ab'c is sent as 'ab''c'.
                    IList<ProductDTO> list = m_ProductDA.FindDTO(" where ProductName='" + textBox_KhadamatName.Text.Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> listProductCode = new List<ProductDTO>();
                    IList<ProductCodeDTO> listProductCodeDTO = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> listPro_UOMDTO = new List<Pro_UOMDTO>();
                    ProductCodeDA _ProductCodeDA = new ProductCodeDA();
                    Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();
                    // The three code lookups run only for a non-empty code. With an empty code,
                    // the three lists stay empty and no code dialog appears.
                    if (textBox_ProductCode.Text.Trim() != "")
                    {
                        // The same code is searched in three places: through m_ProductDA, through
                        // ProductCodeDA and through Pro_UOMDA. The last two give only a ProductId,
                        // which is resolved further down.
                        listProductCode = m_ProductDA.FindDTO(" where ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                        listProductCodeDTO = _ProductCodeDA.FindDTO(" where ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                        listPro_UOMDTO = _Pro_UOMDA.FindDTO(" where ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                    }
                    // On a name clash, ProductNameCodeIsRepeatForm shows the first match's main
                    // group, sub group and code. OK continues the save, and any other dialog
                    // result cancels it.
                    if (list.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm _NameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(true, list[0].ProductMainGroupName, list[0].ProductSubGroupName, "كد كالا :", list[0].ProductCode);
                        if (_NameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                        {
                            valid = true;
                        }
                        else
                        {
                            valid = false;
                        }
                    }
                    // On a code clash in m_ProductDA's results, the dialog shows the clashing
                    // product's groups and name. It is passed false as its first argument, where
                    // the name-clash dialog gets true.
                    if (listProductCode.Count > 0)
                    {
                        if (valid)
                        {
                            ProductNameCodeIsRepeatForm _NameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, listProductCode[0].ProductMainGroupName, listProductCode[0].ProductSubGroupName, "نام كالا :", listProductCode[0].ProductName);
                            if (_NameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                            {
                                valid = true;
                            }
                            else
                            {
                                valid = false;
                            }
                        }
                    }
                    // A ProductCodeDTO carries only the ProductId, so the product is loaded with
                    // GetById and its group names are read through
                    // theProductSubGroup.TheProductMainGroup.
                    if (listProductCodeDTO.Count > 0)
                    {
                        if (valid)
                        {
                            ProductData _Product = m_ProductDA.GetById(listProductCodeDTO[0].ProductId);
                            ProductNameCodeIsRepeatForm _NameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, _Product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, _Product.theProductSubGroup.ProductSubGroupName, "نام كالا :", _Product.ProductName);
                            if (_NameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                            {
                                valid = true;
                            }
                            else
                            {
                                valid = false;
                            }
                        }
                    }
                    // The Pro_UOM code check is done only in new mode; the edit branch below has
                    // no equivalent.
                    if (listPro_UOMDTO.Count > 0)
                    {
                        if (valid)
                        {
                            ProductData _Product = m_ProductDA.GetById(listPro_UOMDTO[0].ProductId);
                            ProductNameCodeIsRepeatForm _NameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, _Product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, _Product.theProductSubGroup.ProductSubGroupName, "نام كالا :", _Product.ProductName);
                            if (_NameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                            {
                                valid = true;
                            }
                            else
                            {
                                valid = false;
                            }
                        }
                    }
                }
                else
                {
                    // In edit mode each query excludes the record's own ProductId, so the product
                    // does not clash with itself. For example, editing product 57 without renaming
                    // it sends "Product.ProductId<>57 AND ProductName='…'", which returns only
                    // other products.
                    IList<ProductDTO> list = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.ProductId + " AND ProductName='" + textBox_KhadamatName.Text.Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> listProductCode = new List<ProductDTO>();
                    IList<ProductCodeDTO> listProductCodeDTO = new List<ProductCodeDTO>();
                    ProductCodeDA _ProductCodeDA = new ProductCodeDA();
                    if (textBox_ProductCode.Text.Trim() != "")
                    {
                        listProductCode = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.ProductId + " AND ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                        // The ProductCodes.ProductId prefix scopes the exclusion to that table's
                        // column.
                        listProductCodeDTO = _ProductCodeDA.FindDTO(" where ProductCodes.ProductId<>" + ProductAnbar_Data.ProductId + " AND ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                    }
                    if (list.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm _NameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(true, list[0].ProductMainGroupName, list[0].ProductSubGroupName, "كد كالا :", list[0].ProductCode);
                        if (_NameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                        {
                            valid = true;
                        }
                        else
                        {
                            valid = false;
                        }
                    }
                    if (listProductCode.Count > 0)
                    {
                        if (valid)
                        {
                            ProductNameCodeIsRepeatForm _NameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, listProductCode[0].ProductMainGroupName, listProductCode[0].ProductSubGroupName, "نام كالا :", listProductCode[0].ProductName);
                            if (_NameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                            {
                                valid = true;
                            }
                            else
                            {
                                valid = false;
                            }
                        }
                    }
                    if (listProductCodeDTO.Count > 0)
                    {
                        if (valid)
                        {
                            ProductData _Product = m_ProductDA.GetById(listProductCodeDTO[0].ProductId);
                            ProductNameCodeIsRepeatForm _NameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, _Product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, _Product.theProductSubGroup.ProductSubGroupName, "نام كالا :", _Product.ProductName);
                            if (_NameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                            {
                                valid = true;
                            }
                            else
                            {
                                valid = false;
                            }
                        }

                    }
                }
                // The PLU uniqueness check applies only to these four kits, only when the item is
                // marked Tarazoee, and only for a PLU above 0, so 0 means no memory number. A
                // clash shows a message with the number and returns at once, leaving the form and
                // its values untouched.
                if (SplashForm._Kit.IndexOf("diji") > 0 || SplashForm._Kit.IndexOf("SadrLSG") > 0 || SplashForm._Kit.IndexOf("radin") > 0 || SplashForm._Kit.IndexOf("SabaModelA") > 0)
                {
                    if (checkBox_Tarazoee.Checked && Convert.ToInt32(integerUpDown_Plu_No.Value) > 0)
                    {
                        if (NewMode)
                        {

                            IList<ProductDTO> list = m_ProductDA.FindDTO(" where (PluNo=" + Convert.ToString(integerUpDown_Plu_No.Value) + ")");
                            if (list.Count > 0)
                            {
                                MessageBox.Show("شماره حافظه ترازوی \n" + Convert.ToString(integerUpDown_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                        else
                        {
                            // In edit mode the exclusion uses
                            // ProductAnbar_Data.TheProduct.ProductId, while the name and code
                            // checks above use ProductAnbar_Data.ProductId.
                            IList<ProductDTO> list = m_ProductDA.FindDTO(" where (Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + ") AND (PluNo=" + Convert.ToString(integerUpDown_Plu_No.Value) + ")");
                            if (list.Count > 0)
                            {
                                MessageBox.Show("شماره حافظه ترازوی \n" + Convert.ToString(integerUpDown_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }

                        }
                    }
                  
                }

                if (valid)
                {

                    // The stock fields are fixed rather than taken from the form: FirstExist 0,
                    // Exist 1000000, MinValue, MaxValue and ReorderPoint 0, and FirstDate set to
                    // the current time.
                    ProductAnbar_Data.FirstExist = 0;
                    ProductAnbar_Data.Exist = 1000000;
                    ProductAnbar_Data.FirstDate = DateTime.Now;
                    ProductAnbar_Data.MinValue = 0;
                    ProductAnbar_Data.MaxValue = 0;
                    ProductAnbar_Data.ReorderPoint = 0;
                    // Convert.ToInt32 turns a null SelectedValue into 0, so an unbound picker is
                    // saved as id 0.
                    ProductAnbar_Data.AnbarId = Convert.ToInt32(this.comboBox_Anbar.SelectedValue);
                    // The sub-group id is written into the existing theProductSubGroup object, so
                    // TheProduct and its sub group must not be null. The main group is not stored
                    // separately; only the sub group is saved.
                    ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(this.comboBox_SubGroup.SelectedValue);
                    ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(comboBox_UOM.SelectedValue);
                    ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat = Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue);

                    ProductAnbar_Data.TheProduct.IsCake = checkBox_IsCake.Checked;
                    ProductAnbar_Data.TheProduct.ProductName = SafeFarsiStr(this.textBox_KhadamatName.Text);
                    ProductAnbar_Data.TheProduct.ProductCode = SafeFarsiStr(this.textBox_ProductCode.Text);
                    ProductAnbar_Data.TheProduct.SalePrice = Convert.ToDecimal(numericEditBox_Price.Value);
                    ProductAnbar_Data.TheProduct.IsActive = checkBox_IsActive.Checked;
                    ProductAnbar_Data.TheProduct.Description = this.textBox_Tozihat.Text;
                    ProductAnbar_Data.TheProduct.Model = "#*Not_Article*#";
                    ProductAnbar_Data.TheProduct.P_Country = "";
                    ProductAnbar_Data.TheProduct.Makan = SafeFarsiStr(this.textBox_Makan.Text);
                    ProductAnbar_Data.TheProduct.ProductSize = "";
                    ProductAnbar_Data.TheProduct.ProductColor = "";

                    // Slashes are turned into dots before Convert.ToDecimal, which parses using
                    // the current culture. For example, "2/5" becomes "2.5", which reads as 2.5
                    // where the decimal separator is a dot. Text that cannot be parsed throws
                    // FormatException, and nothing in this handler catches it.
                    ProductAnbar_Data.TheProduct.VasetehPercent = Convert.ToDecimal(this.textBox_SahmVaseteh.Text.Replace('/', '.'));

                    // The discount-sale fields are written as off and 0 regardless of
                    // checkBox_WithDiscount and numericEditBox_WithDiscount.
                    ProductAnbar_Data.TheProduct.IsSaleWithDiscount = false; ;
                    ProductAnbar_Data.TheProduct.SalePriceWithDiscount = 0;
                    ProductAnbar_Data.TheProduct.ProductFanniCode = "";
                    // This empty value is always replaced by the weight-unit branch below.
                    ProductAnbar_Data.TheProduct.BarcodeForScale = "";
                    // The purchase prices are zeroed in both modes, so an edit also resets them.
                    ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.PurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.AvePurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.Personeli = checkBox_Personeli.Checked;
                    // SortCode and MohlatTasviyeh are saved from their controls even when Load has
                    // hidden those controls.
                    ProductAnbar_Data.TheProduct.SortCode = Convert.ToInt32(integerUpDown_SortCode.Value);
                    ProductAnbar_Data.TheProduct.MohlatTasviyeh = Convert.ToInt32(numericEditBox_MohlatTasviyeh.Value);
                    ProductAnbar_Data.TheProduct.Include_MaliatAvarez = checkBox_AvarezMaliat.Checked;
                    // Avarez, Maliat and PercentDiscount go through the same slash-to-dot parsing
                    // as VasetehPercent.
                    ProductAnbar_Data.TheProduct.Avarez = Convert.ToDecimal(this.textBox_Avarez.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Maliat = Convert.ToDecimal(this.textBox_Maliat.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Jens = "";
                    ProductAnbar_Data.TheProduct.PercentDiscount = Convert.ToDecimal(this.textBox_PercentDiscount.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.ProductColorCode = "";
                    ProductAnbar_Data.TheProduct.ProductSizeCode = "";
                    ProductAnbar_Data.TheProduct.Tarazoee = checkBox_Tarazoee.Checked;
                    // radioButton_VazniDibal gives WeightUnit 0 and a scale barcode of "0". Any
                    // other choice gives WeightUnit 1 and the trimmed text of
                    // textBox_BarcodeForScale.
                    if (radioButton_VazniDibal.Checked)
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 0;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = "0";
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 1;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = this.textBox_BarcodeForScale.Text.Trim();
                    }
                    // The four scale-memory fields come from the form only when Tarazoee is
                    // checked; otherwise they are all 0. PagePLU stores the combo's SelectedIndex,
                    // which is -1 when nothing is selected.
                    if (checkBox_Tarazoee.Checked)
                    {
                        ProductAnbar_Data.TheProduct.PluNo = Convert.ToInt32(integerUpDown_Plu_No.Value);
                        ProductAnbar_Data.TheProduct.PagePLU = comboBox_PagePLU.SelectedIndex;
                        ProductAnbar_Data.TheProduct.PLUKey = Convert.ToInt32(integerUpDown_PLUKey.Value);
                        ProductAnbar_Data.TheProduct.SectionOfDibal = Convert.ToInt32(integerUpDown_SectionOfDibal.Value);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.PluNo = 0;
                        ProductAnbar_Data.TheProduct.PagePLU = 0;
                        ProductAnbar_Data.TheProduct.PLUKey = 0;
                        ProductAnbar_Data.TheProduct.SectionOfDibal = 0;
                    }

                    // PlaceId is 1 for radioButton_Boofeh, 2 for radioButton_Kitchen and 3 when
                    // neither is checked. KitchenId is written only for the kitchen choice with a
                    // selected kitchen; otherwise it keeps whatever ProductAnbar_Data already
                    // held, which in edit mode is the loaded value.
                    if (this.radioButton_Boofeh.Checked)
                    {
                        ProductAnbar_Data.TheProduct.PlaceId = 1;//بوفه
                    }
                    else if (radioButton_Kitchen.Checked)
                    {

                        ProductAnbar_Data.TheProduct.PlaceId = 2;//آشپزخانه
                        if (comboBox_Kitchen.SelectedValue != null)
                        {
                            ProductAnbar_Data.TheProduct.KitchenId = Convert.ToInt32(this.comboBox_Kitchen.SelectedValue);
                        }
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.PlaceId = 3;
                    }
                    // The check box sets HasOtherKitchen, but an empty comboBox_OtherKitchenId
                    // forces it to false with id 0. When the combo has a value, OtherKitchenId is
                    // saved even if the box is unchecked.
                    ProductAnbar_Data.TheProduct.HasOtherKitchen = checkBox_HasOtherKitchen.Checked;
                    if (comboBox_OtherKitchenId.SelectedValue != null)
                    {
                        ProductAnbar_Data.TheProduct.OtherKitchenId = Convert.ToInt32(comboBox_OtherKitchenId.SelectedValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.HasOtherKitchen = false;
                        ProductAnbar_Data.TheProduct.OtherKitchenId = 0;
                    }
                    ProductAnbar_Data.TheProduct.ForFishPrinting = this.checkBox_ForFishPrinting.Checked;
                    // The picture is serialized in its own RawFormat into a MemoryStream and the
                    // stream's buffer is stored. If saving the image throws, a message is shown,
                    // Picture is set to null, and the record is still saved without an image.
                    if (this.pictureBox1.Image != null)
                    {
                        System.IO.MemoryStream _Memory = new System.IO.MemoryStream();

                        try
                        {

                              pictureBox1.Image.Save(_Memory, pictureBox1.Image.RawFormat);
                               ProductAnbar_Data.TheProduct.Picture = _Memory.GetBuffer();
                            
                               _Memory.Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);
                            ProductAnbar_Data.TheProduct.Picture = null;
                        }
                      
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.Picture = null;
                    }
                    // New mode zeroes the price history, copies the row's AnbarId onto TheProduct,
                    // and hands the record to Insert1.
                    if (NewMode)
                    {
                        ProductAnbar_Data.TheProduct.AvePurchasePrice = 0;
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                        ProductAnbar_Data.TheProduct.PurchasePrice = 0;
                        ProductAnbar_Data.TheProduct.LastSalePrice = 0;
                        ProductAnbar_Data.TheProduct.AnbarId = ProductAnbar_Data.AnbarId;
                        m_Product_AnbarDA.Insert1(ProductAnbar_Data);
                    }
                    else
                    {
                        // change records whether the unit of measure differs from _OldUOMId. If
                        // invoice, pre-invoice or speed-invoice items use the old unit, the user
                        // is asked first, and answering No keeps change false. If no such items
                        // exist, change stays true without asking.
                        bool change = false;
                        if (_OldUOMId != ProductAnbar_Data.TheProduct.UOMId)
                        {
                            change = true;
                            InvoiceItemDA _InvoiceItemDA = new InvoiceItemDA();
                            Telbelor.DA.PreInvoiceItemDA _PreInvoiceItemDA = new Telbelor.DA.PreInvoiceItemDA();
                            Telbelor.DA.SpeedInvoiceItemDA _SpeedInvoiceItemDA = new Telbelor.DA.SpeedInvoiceItemDA();
                            if (_InvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || _PreInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || _SpeedInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0)
                            {
                                string message = "کابر گرامی : \n به علت وجود فاکتور برای این کار خدماتی ، تغییر واحد سنجش   \n موجب تغییر واحد سنجش این کار خدماتی در تمام فاکتورهای موجود می شود . \n\n  آیا از تغییر واحد سنجش مطمئن هستید؟";
                                if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.No)
                                {
                                    change = false;
                                }
                            }
                        }
                        int _flag = 0;
                        // Update1 receives the change flag and the old unit id and reports a
                        // result through _flag: 1 means another user modified the product and -1
                        // means it was deleted. Any other value shows no message.
                        m_Product_AnbarDA.Update1(ProductAnbar_Data, change, _OldUOMId,out _flag);
                        if (_flag == 1)
                        {
                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        else if (_flag == -1)
                        {
                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        // After an edit, NewMode is switched to true and the title text is
                        // replaced, so the next save from this form inserts a new record.
                        NewMode = true;
                        this.Text = "اصلاح كار خدماتي";
                    }
                    // Skipped when the form was opened from an invoice. Otherwise the product
                    // query is rebuilt from ProductsList's static WhereSqlGrid, myWhereStr,
                    // ColumnSearch and _SortMode, and the result is bound to ProductsList.dv.
                    if (!_IsFromInvoice)
                    {
                        System.Data.DataSet ds = m_ProductDA.FindAllProduct(ProductsList.WhereSqlGrid + ProductsList.myWhereStr + " Order by " + ProductsList.ColumnSearch + ProductsList._SortMode);
                        ProductsList.dv.DataSource = ds.Tables["Product"];
                        // ColumnSearch is used in the ORDER BY first and only then reduced to a
                        // bare column name, because it is next used to index Cells for the current
                        // cell.
                        if (ProductsList.ColumnSearch.IndexOf("ProductCode") >= 0)
                        {
                            ProductsList.ColumnSearch = "ProductCode";
                        }
                        else if (ProductsList.ColumnSearch.IndexOf("ProductFanniCode") >= 0)
                        {
                            ProductsList.ColumnSearch = "ProductFanniCode";
                        }
                        // Finds the row whose ProductId equals the saved record's id, makes it
                        // current and scrolls it to the top. If no row matches, nothing moves.
                        for (int i = 0; i < ProductsList.dv.RowCount; i++)
                        {
                            if (Convert.ToInt32(ProductsList.dv.Rows[i].Cells["ProductId"].Value) == ProductAnbar_Data.ProductId)
                            {
                                ProductsList.dv.CurrentCell = ProductsList.dv.Rows[i].Cells[ProductsList.ColumnSearch];
                                ProductsList.dv.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }
                        ds = null;
                    }



                    // Resets the form for the next entry with a fresh data object and cleared
                    // fields. The unit, Sarfasl and kitchen pickers, the active, Tarazoee and
                    // Avarez-Maliat boxes, the radio buttons and the Avarez and Maliat texts keep
                    // their last values.
                    ProductAnbar_Data = new Telbelor.Model.Data.Product_AnbarDATA();
                    comboBox_Anbar.Enabled = true;
                    comboBox_MainGroup.Enabled = true;
                    comboBox_SubGroup.Enabled = true;
                    textBox_KhadamatName.Text = "";
                    textBox_ProductCode.Text = "";

                    numericEditBox_Price.Value = 0;
                    textBox_SahmVaseteh.Text = "0";
                    textBox_Tozihat.Text = "";
                    checkBox_WithDiscount.Checked = false;
                    numericEditBox_WithDiscount.Enabled = false;
                    integerUpDown_Plu_No.Value = 0;
                    numericEditBox_MohlatTasviyeh.Value = 0;
                    checkBox_HasOtherKitchen.Checked = false;
                    textBox_Makan.Text = "";
                    checkBox_ForFishPrinting.Checked = false;
                    pictureBox1.Image = null;
                    textBox_PercentDiscount.Text = "0";
                    // Focus returns to the name box so the next entry can be typed straight away.
                    textBox_KhadamatName.Select();

                }
            }
        }

    }
}
