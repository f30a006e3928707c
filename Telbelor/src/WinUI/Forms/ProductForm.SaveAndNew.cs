/*
 * Validates the product entry form, saves it, and then readies the form for the next product. The
 * click handler first flags missing required fields, checks the opening-period stock and price
 * pairing and the user's edit rights. It then searches the product, code and unit tables for the
 * same name or code and asks about each hit in turn. It copies every control value onto
 * ProductAnbar_Data and its TheProduct, inserts in NewMode or updates otherwise, and moves
 * ProductsList's grid onto the saved row. Finally it replaces ProductAnbar_Data with a fresh
 * object that keeps only the last anbar, subgroup and unit, with _Error gating the field checks
 * and _OK gating the save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Telbelor.Model;
using System.IO.Ports;
using System.Drawing;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductForm : BaseForm1
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal in the FindDTO
        /// where-clauses below; for example a'b becomes a''b. A null value gives an empty string
        /// instead of throwing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The save runs in stages, and each stage can stop it: required fields (_Error), edit
        /// rights (early return), duplicate name and code dialogs plus the unit check (_OK), the
        /// scale memory number (early return), then copy to data and insert or update. Whenever _OK
        /// still holds at the save stage, the form ends reset for a new product with NewMode true.
        /// This happens even when the update reported a conflict instead of writing.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset at the start so a failure from an earlier click does not block this one. Each
            // failing check below sets it, selects the right tab and focuses the control, so when
            // several checks fail the last one checked keeps the focus.
            _Error = false;

            // Blank or whitespace-only text counts as missing, because every test trims before
            // comparing with "".
            if (comboBox_Anbar.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_Anbar, "انتخاب انبار ، اجباري است"); tabControl1.SelectedTab = tabPage1; comboBox_Anbar.Select(); _Error = true;
            }

            if (comboBox_MainGroup.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_MainGroup, "انتخاب گروه اصلی ، اجباري است"); tabControl1.SelectedTab = tabPage1; comboBox_MainGroup.Select(); _Error = true;
            }

            if (comboBox_SubGroup.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_SubGroup, "انتخاب گروه فرعی ، اجباري است"); tabControl1.SelectedTab = tabPage1; comboBox_SubGroup.Select(); _Error = true;
            }

            if (textBox_ProductName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductName, "لطفا ، نام كالا را وارد كنيد"); tabControl1.SelectedTab = tabPage1; textBox_ProductName.Select(); _Error = true;
            }
            
            // The kitchen is required only when radioButton_Kitchen is selected. A null
            // SelectedValue means nothing is chosen, for example when the combo's list is empty.
            // This check switches to tabPage2 and focuses the radio button, not the combo.
            if (radioButton_Kitchen.Checked && comboBox_Kitchen.SelectedValue==null)
            {
                errorProvider1.SetError(comboBox_Kitchen, "هيچ آشپزخانه اي تعريف نكرده ايد"); tabControl1.SelectedTab = tabPage2; radioButton_Kitchen.Select(); _Error = true;
            }
            
            if (comboBox_BaseUOM.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_BaseUOM, "انتخاب واحد ، اجباري است"); tabControl1.SelectedTab = tabPage1; comboBox_BaseUOM.Select(); _Error = true;
            }

            // Opening-period rule: a positive opening stock needs a non-zero average purchase
            // price. Example: textBox_Exist "10" with textBox_AvePurcachsePrice "0" shows the
            // warning and sets _Error, while "10" with "2500" passes. The '/' to '.' replacement
            // lets 12/5 be read as 12.5 under a culture whose decimal separator is '.'.
            // Non-numeric text makes Convert.ToDecimal throw here.
            if (_IsFirstDoreh && !_Error)
            {
                if (Convert.ToDecimal(textBox_Exist.Text.Replace('/', '.')) > 0 && Convert.ToDecimal(textBox_AvePurcachsePrice.Text.Replace('/', '.')) == 0)
                { 
                    MsgBox.ShowMessage(0, "کابر گرامی : \nچون در اول دوره قرار دارید ، اگر برای کالایی موجودی تعریف می نمایید ، ورود قیمت میانگین کالا اجباری می باشد .\nحاصل ضرب موجودی در فی میانگین خرید ، جزئی از سرمایه اول دوره شما محسوب می شود ", "هشدار اول دوره", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign); _Error = true;  
                }
                else
                    _Error = false;
            }
            
            // Everything below, including the duplicate checks, runs only when no required field
            // failed.
            if (!_Error)
            {
                // The permission check applies only when an existing record is edited; new
                // products skip it. The flag depends on the period: EditProductFirstDoreh in the
                // opening period and EditProduct otherwise, with SuperVisor allowing both.
                // Returning here leaves the form and its data as they are.
                if (!NewMode)
                {
                    if (_IsFirstDoreh)
                    {
                        if (!HomePage.CurrentUser_Data.EditProductFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                        {
                            MessageBox.Show("شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }
                    else
                    {
                        if (!HomePage.CurrentUser_Data.EditProduct && !HomePage.CurrentUser_Data.SuperVisor)
                        {
                            MessageBox.Show("شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }
                }

                // _OK starts true and each duplicate prompt below overwrites it with the user's
                // answer. Every prompt after the first runs only while _OK is still true, so the
                // first refusal ends the chain. The name prompt sets _OK without testing it,
                // because it always comes first.
                bool _OK = true;

                #region // بررسي وجود كالاي تكراري در جدول محصولات

                // For a new product this searches for the same name in Product and, when a code
                // was typed, the same code in Product, ProductCodes and Pro_UOM. The code lists
                // start empty, so their Count checks are simply false when no code was entered.
                if (NewMode)
                {
                    IList<ProductDTO> alreadyProductName = m_ProductDA.FindDTO(" where ProductName='" + SqlText(textBox_ProductName.Text.Trim()) + "'");
                    IList<ProductDTO> alreadyProductCode = new List<ProductDTO>();
                    IList<ProductCodeDTO> alreadyCode = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> alreadyUOM = new List<Pro_UOMDTO>();
                    // New data-access objects are stored in the fields on every save, and the
                    // later code lookups in the update path use these fields.
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();

                    if (textBox_ProductCode.Text.Trim() != "")
                    {
                        alreadyProductCode = m_ProductDA.FindDTO(" where ProductCode='" + SqlText(textBox_ProductCode.Text.Trim()) + "'");
                        alreadyCode = m_ProductCodeDA.FindDTO(" where ProductCode='" + SqlText(textBox_ProductCode.Text.Trim()) + "'");
                        alreadyUOM = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductCode='" + SqlText(textBox_ProductCode.Text.Trim())+ "'");
                    }


                    // Only the first match is shown. The dialog gets that product's group names
                    // and, because the name matched, its code. OK on the dialog means save anyway,
                    // and any other result clears _OK.
                    if (alreadyProductName.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm pNCIRF = new ProductNameCodeIsRepeatForm(true, alreadyProductName[0].ProductMainGroupName, alreadyProductName[0].ProductSubGroupName, "كد كالا :", alreadyProductName[0].ProductCode);
                        if (pNCIRF.ShowDialog() == DialogResult.OK)
                            _OK = true;
                        else
                            _OK = false;

                    }

                    // A code clash in Product opens the same dialog with the flag false, so the
                    // clashing product's name is shown instead of its code.
                    if (alreadyProductCode.Count > 0)
                    {
                        if(_OK)
                        {
                            ProductNameCodeIsRepeatForm pNCIRF = new ProductNameCodeIsRepeatForm(false, alreadyProductCode[0].ProductMainGroupName, alreadyProductCode[0].ProductSubGroupName, "نام كالا :", alreadyProductCode[0].ProductName);
                            if (pNCIRF.ShowDialog() == DialogResult.OK)
                                _OK = true;
                            else
                                _OK = false;
                        }


                    }

                    // A ProductCodes row carries only a ProductId, so the owning product is loaded
                    // to get its group names and name through theProductSubGroup. If that product
                    // no longer exists, DeleteProduct_Id is called for the id instead of
                    // prompting, and _OK keeps its value.
                    if (alreadyCode.Count > 0)
                    {
                        if(_OK)
                        {
                            ProductData pdd = m_ProductDA.GetById(alreadyCode[0].ProductId);
                            if (pdd != null)
                            {
                                ProductNameCodeIsRepeatForm pNCIRF = new ProductNameCodeIsRepeatForm(false, pdd.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, pdd.theProductSubGroup.ProductSubGroupName, "نام كالا :", pdd.ProductName);
                                if (pNCIRF.ShowDialog() == DialogResult.OK)
                                    _OK = true;
                                else
                                    _OK = false;
                            }
                            else
                                m_ProductCodeDA.DeleteProduct_Id(alreadyCode[0].ProductId);
                        }




                    }
                    // A code found in Pro_UOM is handled the same way, using DeleteProductId when
                    // the owning product is gone.
                    if (alreadyUOM.Count > 0)
                    {
                        if(_OK)
                        {
                            ProductData pdd = m_ProductDA.GetById(alreadyUOM[0].ProductId);
                            if (pdd != null)
                            {
                                ProductNameCodeIsRepeatForm pNCIRF = new ProductNameCodeIsRepeatForm(false, pdd.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, pdd.theProductSubGroup.ProductSubGroupName, "نام كالا :", pdd.ProductName);
                                if (pNCIRF.ShowDialog() == DialogResult.OK)
                                    _OK = true;
                                else
                                    _OK = false;
                            }
                            else
                                m_Pro_UOMDA.DeleteProductId(alreadyUOM[0].ProductId);
                        }



                    }
                }
                else
                {
                    // Edit mode runs the same four searches but excludes the record being edited
                    // through ProductId<>, so a product never matches itself. The id is added as a
                    // number, so it needs no quoting.
                    IList<ProductDTO> alreadyProductName = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductName='" + SqlText(textBox_ProductName.Text.Trim()) + "'");
                    IList<ProductDTO> alreadyProductCode = new List<ProductDTO>();
                    IList<ProductCodeDTO> alreadyCode = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> alreadyUOM = new List<Pro_UOMDTO>();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();

                    if (textBox_ProductCode.Text.Trim() != "")
                    {
                        alreadyProductCode = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + SqlText(textBox_ProductCode.Text.Trim()) + "'");
                        alreadyCode =
                            m_ProductCodeDA.FindDTO(" where ProductCodes.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + SqlText(textBox_ProductCode.Text.Trim()) + "'");
                        alreadyUOM = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND Pro_UOM.ProductCode='" + SqlText(textBox_ProductCode.Text.Trim())+ "'");
                    }


                    // _Row is always 0 here, so as in new mode only the first match is shown.
                    if (alreadyProductName.Count > 0)
                    {
                        int _Row = 0;
                        ProductNameCodeIsRepeatForm pNCIRF = new ProductNameCodeIsRepeatForm(true, alreadyProductName[_Row].ProductMainGroupName, alreadyProductName[_Row].ProductSubGroupName, "كد كالا :", alreadyProductName[_Row].ProductCode);
                        if (pNCIRF.ShowDialog() == DialogResult.OK)
                            _OK = true;
                        else
                            _OK = false;

                    }

                    if (alreadyProductCode.Count > 0)
                    {
                        if(_OK)
                        {
                            int _Row = 0;
                            ProductNameCodeIsRepeatForm pNCIRF = new ProductNameCodeIsRepeatForm(false, alreadyProductCode[_Row].ProductMainGroupName, alreadyProductCode[_Row].ProductSubGroupName, "نام كالا :", alreadyProductCode[_Row].ProductName);
                            if (pNCIRF.ShowDialog() == DialogResult.OK)
                                _OK = true;
                            else
                                _OK = false;
                        }


                    }

                    if (alreadyCode.Count > 0)
                    {
                        if(_OK)
                        {
                            int _Row = 0;
                            _Row = 0;
                            // The loop visits every row but the last and stops at the first whose
                            // product is missing or whose name differs from the untrimmed typed
                            // name. If nothing stops it, _Row ends at Count-1. Example: with three
                            // matches where rows 0 and 1 belong to products named exactly as
                            // typed, _Row becomes 2; if row 0's product has another name, _Row
                            // stays 0. A single match skips the loop and uses row 0.
                            for (_Row = 0; _Row < alreadyCode.Count - 1; _Row++)
                            {
                                ProductData pdd = m_ProductDA.GetById(alreadyCode[_Row].ProductId);
                                if (pdd == null || pdd.ProductName != textBox_ProductName.Text)
                                    break;

                            }
                            // The chosen row's product is loaded again. An existing product
                            // triggers the prompt. A missing one gets its code rows passed to
                            // DeleteProduct_Id, and _OK is left unchanged.
                            ProductData pd = m_ProductDA.GetById(alreadyCode[_Row].ProductId);
                            if (pd != null)
                            {
                                ProductNameCodeIsRepeatForm pNCIRF = new ProductNameCodeIsRepeatForm(false, pd.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, pd.theProductSubGroup.ProductSubGroupName, "نام كالا :", pd.ProductName);
                                if (pNCIRF.ShowDialog() == DialogResult.OK)
                                    _OK = true;
                                else
                                    _OK = false;
                            }
                            else
                                m_ProductCodeDA.DeleteProduct_Id(alreadyCode[_Row].ProductId);
                        }




                    }

                    // Pro_UOM matches use the same row selection and the same prompt, with
                    // DeleteProductId for a missing owner.
                    if (alreadyUOM.Count > 0)
                    {
                        if(_OK)
                        {
                            int _Row = 0;
                            _Row = 0;
                            for (_Row = 0; _Row < alreadyUOM.Count - 1; _Row++)
                            {
                                ProductData pdd = m_ProductDA.GetById(alreadyUOM[_Row].ProductId);
                                if (pdd == null || pdd.ProductName != textBox_ProductName.Text)
                                    break;

                            }

                            ProductData pd = m_ProductDA.GetById(alreadyUOM[_Row].ProductId);
                            if (pd != null)
                            {
                                ProductNameCodeIsRepeatForm pNCIRF = new ProductNameCodeIsRepeatForm(false, pd.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, pd.theProductSubGroup.ProductSubGroupName, "نام كالا :", pd.ProductName);
                                if (pNCIRF.ShowDialog() == DialogResult.OK)
                                    _OK = true;
                                else
                                    _OK = false;
                            }
                            else
                                m_Pro_UOMDA.DeleteProductId(alreadyUOM[_Row].ProductId);
                        }




                    }
                }


                #endregion
                #region // بررسي وجود كالاي تكراري در جدول محصولات ( واحدهاي فرعي )

               
                // The second unit must differ from the base unit, and this is checked only when
                // checkBox_UOM2 is ticked. Equal selected ids show the message and clear _OK, so
                // nothing is saved, although the scale check below still runs and can show its own
                // messages.
                if (checkBox_UOM2.Checked && Convert.ToInt32(comboBox_BaseUOM.SelectedValue) == Convert.ToInt32(comboBox_UOM2.SelectedValue))
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\nواحد سنجش و واحد دوم نمی تواند با هم برابر باشند ، لطفا اصلاح نمایید", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign); _OK=false;
                }

                    #endregion
                #region // چکنرج  ترازو 
                // The scale memory number checks apply only when SplashForm._Kit contains one of
                // these four substrings. IndexOf returns -1 when the text is absent and 0 when
                // _Kit starts with it, so each test is true only for an occurrence after the first
                // character.
                if (SplashForm._Kit.IndexOf("diji") > 0
                   || SplashForm._Kit.IndexOf("SadrLSG") > 0
                    || SplashForm._Kit.IndexOf("radin") > 0
                    || SplashForm._Kit.IndexOf("SabaModelA") > 0)
                {
                    // The PLU number must be non-zero and unique among products with Tarazoee = 1.
                    // These failures return at once, unlike the checks above, so no later stage
                    // runs.
                    if (this.checkBox_Tarazoee.Checked)
                    {
                        if (Convert.ToInt32(integerUpDown_Plu_No.Value) == 0)
                        {
                            MessageBox.Show("شماره حافظه ترازو نمی تواند عدد صفر باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        if (NewMode)
                        {
                            IList<ProductDTO> têkterasu = m_ProductDA.FindDTO(" where (PluNo=" + Convert.ToString(integerUpDown_Plu_No.Value) + ") AND (Tarazoee = 1 )");
                            if (têkterasu.Count > 0)
                            {
                                MessageBox.Show("شماره حافظه ترازوی \n" + Convert.ToString(integerUpDown_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                        else
                        {
                            // In edit mode the current product is excluded, so keeping its own PLU
                            // number does not count as a repeat.
                            IList<ProductDTO> têkterasu = m_ProductDA.FindDTO(" where (Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId +
                                ") AND (PluNo=" + Convert.ToString(integerUpDown_Plu_No.Value) + ") AND (Tarazoee = 1 )");
                            if (têkterasu.Count > 0)
                            {
                                MessageBox.Show("شماره حافظه ترازوی \n" + Convert.ToString(integerUpDown_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                    }
                }
                #endregion
                
                #region
                // _Id starts as the edited record's Product_AnbarId and is replaced by Insert1's
                // result for a new record. It is used afterwards to reload the saved row for the
                // list refresh.
                if (_OK)
                {
                    int _Id = ProductAnbar_Data.Product_AnbarId;
                    // Opening-period values (FirstExist, FirstExist2, FirstPurchasePrice) are read
                    // from the same text boxes as the current stock and average price. Outside the
                    // opening period a new product gets zeros, while an edited product keeps
                    // whatever the loaded record held.
                    if (_IsFirstDoreh)
                    {
                        ProductAnbar_Data.FirstExist = Convert.ToDecimal(textBox_Exist.Text.Replace('/','.'));
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = Convert.ToDecimal(textBox_AvePurcachsePrice.Text.Replace('/', '.'));
                        ProductAnbar_Data.FirstExist2=Convert.ToDecimal(textBox_Exist2.Text.Replace('/', '.'));
                    }
                    else
                    {
                        if (NewMode)
                        {
                            ProductAnbar_Data.FirstExist = 0;
                            ProductAnbar_Data.FirstExist2 = 0;
                            ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                        }
                    }

                    // Current stock is always taken from the form, in both modes and in both
                    // periods.
                    ProductAnbar_Data.Exist = Convert.ToDecimal(textBox_Exist.Text.Replace('/','.'));
                    ProductAnbar_Data.Exist2 = Convert.ToDecimal(textBox_Exist2.Text.Replace('/', '.'));
                    
                    // The date text goes through m_CommonDA.ShamsiToMiladi before it is stored in
                    // FirstDate.
                    ProductAnbar_Data.FirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox2.Text);
                    ProductAnbar_Data.MinValue = Convert.ToDecimal(numericEditBox5.Value);
                    ProductAnbar_Data.MaxValue = Convert.ToDecimal(numericEditBox6.Value);
                    ProductAnbar_Data.ReorderPoint = Convert.ToDecimal(numericEditBox7.Value);

                    // SoodType is 0 when radioButton_SoodByAve is checked and 1 otherwise.
                    if (radioButton_SoodByAve.Checked)
                        ProductAnbar_Data.TheProduct.SoodType = 0;
                    else
                        ProductAnbar_Data.TheProduct.SoodType = 1;

                    // Only the ids are written here. The subgroup id is set on the existing
                    // theProductSubGroup object, not on a newly looked-up one.
                    ProductAnbar_Data.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
                    ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(comboBox_SubGroup.SelectedValue);

                    ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(comboBox_BaseUOM.SelectedValue);

                    // A UOMId2 of 0 is stored when checkBox_UOM2 is clear, so a second unit chosen
                    // earlier is dropped.
                    if (checkBox_UOM2.Checked)
                        ProductAnbar_Data.TheProduct.UOMId2 = Convert.ToInt32(comboBox_UOM2.SelectedValue);
                    else
                        ProductAnbar_Data.TheProduct.UOMId2 = 0;

                    ProductAnbar_Data.TheProduct.IsCake = checkBox_IsCake.Checked;
                    // Name, codes and other free text pass through SafeFarsiStr, while the
                    // supplier barcode and supplier code below are stored exactly as typed.
                    ProductAnbar_Data.TheProduct.ProductName = SafeFarsiStr(textBox_ProductName.Text);
                    ProductAnbar_Data.TheProduct.ProductCode = SafeFarsiStr(textBox_ProductCode.Text);
                    // Each price and measure text box gets the same '/' to '.' replacement before
                    // Convert.ToDecimal, and empty or non-numeric text throws here, after the data
                    // object has been partly filled.
                    ProductAnbar_Data.TheProduct.AvePurchasePrice = Convert.ToDecimal(textBox_AvePurcachsePrice.Text.Replace('/','.'));
                    ProductAnbar_Data.TheProduct.PurchasePrice = Convert.ToDecimal(textBox_LastPurcachsePrice.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(textBox_PhiTamamShodehAfterMaliatAvarez.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.SalePrice = Convert.ToDecimal(numericEditBox_SalePrice.Value);
                    ProductAnbar_Data.TheProduct.MasrafkonandehPrice = Convert.ToDecimal(numericEditBox_MasrafkonandehPrice.Value);
                    ProductAnbar_Data.TheProduct.VasetehPercent = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/','.'));
                    // The discounted sale price fields are reset on every save, so PercentDiscount
                    // is the only discount taken from the form.
                    ProductAnbar_Data.TheProduct.IsSaleWithDiscount = false;
                    ProductAnbar_Data.TheProduct.SalePriceWithDiscount = 0;
                    ProductAnbar_Data.TheProduct.Personeli = checkBox_Personeli.Checked;
                    ProductAnbar_Data.TheProduct.UOM2Value = Convert.ToDecimal(textBox_UOM2Value.Text.Replace('/','.'));
                    ProductAnbar_Data.TheProduct.Include_MaliatAvarez = checkBox_AvarezMaliat.Checked;
                    ProductAnbar_Data.TheProduct.Avarez = Convert.ToDecimal(textBox_Avarez.Text.Replace('/','.'));
                    ProductAnbar_Data.TheProduct.Maliat = Convert.ToDecimal(textBox_Maliat.Text.Replace('/','.'));
                    ProductAnbar_Data.TheProduct.ProductFanniCode = SafeFarsiStr(textBox_ProductFanniCode.Text);
                    ProductAnbar_Data.TheProduct.PercentDiscount = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/','.'));
                    ProductAnbar_Data.TheProduct.MohlatTasviyeh = Convert.ToInt32(numericEditBox_MohlatTasviyeh.Value);
                    ProductAnbar_Data.TheProduct.Vazn = Convert.ToDecimal(numericEditBox_Vazn.Value);
                    // Convert.ToInt32 of a null SelectedValue yields 0, so an unselected country
                    // or brand is stored as 0.
                    ProductAnbar_Data.TheProduct.CountryId = Convert.ToInt32(comboBox_Country.SelectedValue);
                    ProductAnbar_Data.TheProduct.TaminkonandehBarcode = textBox_TaminkonandehBarcode.Text;
                    ProductAnbar_Data.TheProduct.BrandId = Convert.ToInt32(comboBox_Brand.SelectedValue);
                    ProductAnbar_Data.TheProduct.Taminkonandehcode = textBox_TaminKonandeh.Text;
                    ProductAnbar_Data.TheProduct.ProductArea = Convert.ToDecimal(textBox_Area.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Tool = Convert.ToDecimal(textBox_Tool.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Arz = Convert.ToDecimal(textBox_Arz.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Jens = SafeFarsiStr(textBox_Jens.Text.Trim());
                    ProductAnbar_Data.TheProduct.PaperOfChap = checkBox_PaperOfChap.Checked;
                    // An empty string is stored when no size is selected, and the same applies to
                    // the color below.
                    if (comboBox_ProductSize.SelectedValue != null)
                        ProductAnbar_Data.TheProduct.ProductSizeCode = Convert.ToString(comboBox_ProductSize.SelectedValue);
                    else
                        ProductAnbar_Data.TheProduct.ProductSizeCode = "";

                    if (comboBox_ProductColor.SelectedValue != null)
                        ProductAnbar_Data.TheProduct.ProductColorCode = Convert.ToString(comboBox_ProductColor.SelectedValue);
                    else
                        ProductAnbar_Data.TheProduct.ProductColorCode = "";
                    // The net sale price after the percentage discount is compared with the last
                    // purchase price. Example: SalePrice 1000 and PercentDiscount 10 give 900, and
                    // with PurchasePrice 950 the warning appears. It is only a warning, and saving
                    // continues either way.
                    decimal _Sal=ProductAnbar_Data.TheProduct.SalePrice - ProductAnbar_Data.TheProduct.SalePrice * ProductAnbar_Data.TheProduct.PercentDiscount / 100;
                    if (_Sal < ProductAnbar_Data.TheProduct.PurchasePrice)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا احتساب تخفیف در نظر گرفته شده ، قیمت فروش کالا کمتر از آخرین قیمت خرید کالا شده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    // The picture is re-encoded in its own RawFormat and the stream's buffer
                    // becomes Picture. If encoding throws, the message includes the exception text
                    // and Picture becomes null, so the save still goes ahead without an image. No
                    // image also stores null.
                    if (pictureBox1.Image != null)
                    {
                        MemoryStream _ImageMS = new MemoryStream();
                        try
                        {

                            pictureBox1.Image.Save(_ImageMS, pictureBox1.Image.RawFormat);
                            ProductAnbar_Data.TheProduct.Picture = _ImageMS.GetBuffer();
                            _ImageMS.Close();
                        }
                        catch (Exception _Exceprion)
                        {
                            MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد "+_Exceprion.Message);
                            ProductAnbar_Data.TheProduct.Picture = null;
                        }
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.Picture = null;
                    }


                        ProductAnbar_Data.TheProduct.Model = SafeFarsiStr(textBox5.Text);
                        ProductAnbar_Data.TheProduct.P_Country = SafeFarsiStr(textBox6.Text);
                        ProductAnbar_Data.TheProduct.Makan = SafeFarsiStr(textBox_Makan.Text);

                        // The ProductSize and ProductColor text fields are blanked, because the
                        // selected size and color are kept only as the codes set above.
                        ProductAnbar_Data.TheProduct.ProductSize = "";
                        ProductAnbar_Data.TheProduct.ProductColor = "";
                        ProductAnbar_Data.TheProduct.IsActive = checkBox1.Checked;
                        ProductAnbar_Data.TheProduct.Description = SafeFarsiStr(textBox7.Text);
                        ProductAnbar_Data.TheProduct.SortCode = Convert.ToInt32(integerUpDown_SortCode.Value);
                        ProductAnbar_Data.TheProduct.Tarazoee = checkBox_Tarazoee.Checked;
                        // WeightUnit 0 pairs with a BarcodeForScale of "0"; otherwise WeightUnit 1
                        // takes the trimmed barcode text.
                        if (radioButton_VazniDibal.Checked)
                        {
                            ProductAnbar_Data.TheProduct.WeightUnit = 0;
                            ProductAnbar_Data.TheProduct.BarcodeForScale = "0";
                        }
                        else
                        {
                            ProductAnbar_Data.TheProduct.WeightUnit = 1;
                            ProductAnbar_Data.TheProduct.BarcodeForScale = textBox_BarcodeForScale.Text.Trim();
                        }
                        // The scale fields are stored only when checkBox_Tarazoee is ticked and
                        // are zeroed otherwise. PagePLU takes the combo's SelectedIndex, not a
                        // value.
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

                        // PlaceId is 1 for radioButton_Boofeh, 2 for radioButton_Kitchen and 3 for
                        // anything else. KitchenId is written only for the kitchen choice with a
                        // selected value, and other choices leave the previous KitchenId
                        // untouched.
                        if (radioButton_Boofeh.Checked)
                        {
                            ProductAnbar_Data.TheProduct.PlaceId = 1;
                        }
                        else
                            if (radioButton_Kitchen.Checked)
                            {
                                ProductAnbar_Data.TheProduct.PlaceId = 2;
                                if (comboBox_Kitchen.SelectedValue != null)
                                {
                                    ProductAnbar_Data.TheProduct.KitchenId = Convert.ToInt32(comboBox_Kitchen.SelectedValue);
                                }
                            }
                            else
                            {
                                ProductAnbar_Data.TheProduct.PlaceId = 3;
                            }

                        ProductAnbar_Data.TheProduct.HasOtherKitchen = checkBox_HasOtherKitchen.Checked;

                        // With no other kitchen selected, HasOtherKitchen is forced false even
                        // when its checkbox is ticked, and OtherKitchenId becomes 0.
                        if (comboBox_OtherKitchenId.SelectedValue != null)
                        {
                            ProductAnbar_Data.TheProduct.OtherKitchenId = Convert.ToInt32(comboBox_OtherKitchenId.SelectedValue);
                        }
                        else
                        {
                            ProductAnbar_Data.TheProduct.HasOtherKitchen = false;
                            ProductAnbar_Data.TheProduct.OtherKitchenId = 0;
                        }

                        ProductAnbar_Data.TheProduct.ForFishPrinting = checkBox_ForFishPrinting.Checked;
                        // Each of the six account ids is resolved from the code shown in its label
                        // through GetSarfaslByCode, and the returned object's SarfaslId is used
                        // directly.
                        SarfaslDATA forosh = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForForosh.Text.Trim());
                        ProductAnbar_Data.TheProduct.SarfaslIdForForosh = forosh.SarfaslId;

                        SarfaslDATA kharid = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForKharid.Text.Trim());
                        ProductAnbar_Data.TheProduct.SarfaslIdForKharid = kharid.SarfaslId;

                        SarfaslDATA forbar = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForBarForosh.Text.Trim());
                        ProductAnbar_Data.TheProduct.SarfaslIdForBarForosh = forbar.SarfaslId;

                        SarfaslDATA kharidbar = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForBarKharid.Text.Trim());
                        ProductAnbar_Data.TheProduct.SarfaslIdForBarKharid = kharidbar.SarfaslId;

                        SarfaslDATA zayeat = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForZayeat.Text.Trim());
                        ProductAnbar_Data.TheProduct.SarfaslIdForHazinehZayeat = zayeat.SarfaslId;

                        SarfaslDATA masrafi = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForMasrafi.Text.Trim());
                        ProductAnbar_Data.TheProduct.SarfaslIdForMasrafi = masrafi.SarfaslId;

                        // Insert path: LastSalePrice starts equal to SalePrice and the product's
                        // AnbarId mirrors the selected anbar. Insert1's return value becomes _Id.
                        if (NewMode)
                        {
                            ProductAnbar_Data.TheProduct.LastSalePrice = ProductAnbar_Data.TheProduct.SalePrice;
                            ProductAnbar_Data.TheProduct.AnbarId = ProductAnbar_Data.AnbarId;
                            _Id = m_Product_AnbarDA.Insert1(ProductAnbar_Data);
                        }
                        else
                        {
                            // Edit path. _ChangeDetailInvoiceItem is passed to Update1 together
                            // with _OldUOMId, and it starts true only when the base unit id
                            // differs from _OldUOMId.
                            bool _ChangeDetailInvoiceItem = false;
                            if (_OldUOMId != ProductAnbar_Data.TheProduct.UOMId)
                            {
                                _ChangeDetailInvoiceItem = true;
                                InvoiceItemDA IIDA = new InvoiceItemDA();
                                PreInvoiceItemDA PIIDA = new PreInvoiceItemDA();
                                SpeedInvoiceItemDA SIIDA = new SpeedInvoiceItemDA();
                                TolidFormulaDA TFDA = new TolidFormulaDA();
                                TolidFormulaItemDA TFIDA = new TolidFormulaItemDA();
                                Invoice_TolidDA TDA = new Invoice_TolidDA();
                                Invoice_TolidItemDA TIDA = new Invoice_TolidItemDA();

                                // Seven document tables are summed for this product's quantities
                                // recorded in the old unit, and any positive sum leads to the
                                // question. Answering No clears _ChangeDetailInvoiceItem, but the
                                // product is still saved with its new unit. If every sum is 0, the
                                // flag stays true without asking.
                                if ((IIDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0) ||
                                    (PIIDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0) ||
                                    (SIIDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0) ||
                                    (TFDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0) ||
                                    (TFIDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0) ||
                                    (TDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0) ||
                                    (TIDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0)
                                    )
                                {
                                    string _str = "کابر گرامی : \n";
                                    _str += " به علت وجود فاکتور برای این کالا ، تغییر واحد سنجش   \n";
                                    _str += " موجب تغییر واحد سنجش این کالا در تمام فاکتورهای موجود می شود . \n";
                                    _str += "\n  آیا از تغییر واحد سنجش مطمئن هستید؟";
                                    if (MsgBox.ShowMessage(0, _str, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) ==
                                        DialogResult.No)
                                        _ChangeDetailInvoiceItem = false;
                                }

                            }
                            if (ProductAnbar_Data.TheProduct.ProductCode != "")
                            {
                                // For a non-empty code, three lookups search Product, ProductCodes
                                // and Pro_UOM for another product holding the same code. The tests
                                // below treat 0 as no other holder and a positive value as that
                                // product's id. An empty code skips all of this and updates
                                // directly in the else branch.
                                int _ProductId = m_ProductDA.FindProductCodesInProductTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                                int _ProductId2 = m_ProductCodeDA.FindProductCodesInProductCodesTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                                int _ProductId3 = m_Pro_UOMDA.FindProductCodesInProUOMTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);

                                // When no other product holds the code, this product's own
                                // ProductCodes rows, and then its Pro_UOM rows, are scanned for
                                // it.
                                if ((_ProductId == 0) && (_ProductId2 == 0) && (_ProductId3 == 0))
                                {
                                    // كد چك شود كه تكراري نباشد
                                    IList<ProductCodeDTO> DTOPro_Code = m_ProductCodeDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                    // A hit sets _ProductId2 (or _ProductId3) to this product's
                                    // own id. That skips the quiet update below and reaches the
                                    // confirmation prompt further down instead, which then names
                                    // this same product.
                                    for (int _Row = 0; _Row < DTOPro_Code.Count; _Row++)
                                    {
                                        if (DTOPro_Code[_Row].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                        {
                                            _ProductId2 = ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }
                                    // Pro_UOM is scanned only when ProductCodes had no hit.
                                    if (_ProductId2 == 0)
                                    {
                                        IList<Pro_UOMDTO> DTO_UOM = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                        for (int _Row = 0; _Row < DTO_UOM.Count; _Row++)
                                        {
                                            if (DTO_UOM[_Row].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                            {
                                                _ProductId3 = ProductAnbar_Data.ProductId;
                                                break;
                                            }
                                        }
                                    }

                                    // ثبت بدون تكراري
                                    if (_ProductId2 == 0 && _ProductId3 == 0)
                                    {
                                        int BazdidKonandeh = 0;
                                        // Update1 reports through BazdidKonandeh: -1 gets the
                                        // record-deleted message, any other non-zero value gets
                                        // the changed-by-another-user message, and 0 shows
                                        // nothing. The prompted updates below test only for
                                        // non-zero.
                                        m_Product_AnbarDA.Update1(ProductAnbar_Data, _ChangeDetailInvoiceItem, _OldUOMId,out BazdidKonandeh);
                                        if (BazdidKonandeh == -1)
                                        {
                                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        }
                                        else
                                            if (BazdidKonandeh != 0)
                                            {
                                                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید","خطای شبکه ");
                                            }
                                    }

                                }

                                // At most one of these prompts runs, in the order Product,
                                // ProductCodes, Pro_UOM. The message names where the code was seen
                                // and the owning product. Yes saves with Update1. No returns at
                                // once and leaves the form in edit mode, unsaved and not reset.
                                if (_ProductId > 0)
                                {
                                    // The holder is loaded only for its ProductName in the
                                    // message.
                                    ProductData _String = m_ProductDA.GetById(_ProductId);
                                    string _msg = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                                    _msg += "مکان دیده شده قسمت مشخصات اصلی در کالای   " + _String.ProductName;
                                    if (MsgBox.ShowMessage(0, _msg, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) ==
                                    DialogResult.Yes)
                                    {
                                        int BazdidKonandeh = 0;
                                        m_Product_AnbarDA.Update1(ProductAnbar_Data, _ChangeDetailInvoiceItem, _OldUOMId, out BazdidKonandeh);
                                        if (BazdidKonandeh != 0)
                                        {
                                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                    if (_ProductId2 > 0)
                                    {
                                        ProductData _String = m_ProductDA.GetById(_ProductId2);
                                        string _msg = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                                        _msg += "مکان دیده شده قسمت سایر کدها در کالای   " + _String.ProductName;
                                        if (MsgBox.ShowMessage(0, _msg, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) ==
                                    DialogResult.Yes)
                                        {
                                            int BazdidKonandeh = 0;
                                            m_Product_AnbarDA.Update1(ProductAnbar_Data, _ChangeDetailInvoiceItem, _OldUOMId, out BazdidKonandeh);
                                            if (BazdidKonandeh != 0)
                                            {
                                                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                            }
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else
                                        if (_ProductId3 > 0)
                                        {
                                            ProductData _String = m_ProductDA.GetById(_ProductId3);
                                            string _msg = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                                            _msg += "مکان دیده شده قسمت واحدهای فرعی در کالای   " + _String.ProductName;
                                            if (MsgBox.ShowMessage(0, _msg, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) ==
                                        DialogResult.Yes)
                                            {
                                                int BazdidKonandeh = 0;
                                                m_Product_AnbarDA.Update1(ProductAnbar_Data, _ChangeDetailInvoiceItem, _OldUOMId, out BazdidKonandeh);
                                                if (BazdidKonandeh != 0)
                                                {
                                                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                                }
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }

                            }
                            else
                            {
                                // With no code typed there is nothing to compare, so the update
                                // runs without any prompt.
                                int BazdidKonandeh = 0;
                                m_Product_AnbarDA.Update1(ProductAnbar_Data, _ChangeDetailInvoiceItem, _OldUOMId, out BazdidKonandeh);
                                if (BazdidKonandeh != 0)
                                {
                                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                            }


                            // After an edit the form switches into new-product mode. The
                            // per-product tabs are removed, the title changes and the anbar and
                            // group combos are enabled again, so the next save inserts.
                            NewMode = true;
                            tabControl1.TabPages.Remove(tabPage_SubUOM);
                            tabControl1.TabPages.Remove(tabPage_SubCode);
                            tabControl1.TabPages.Remove(tabPage_OtherPrice);
                            this.Text = "معرفي كالاي جديد";
                            comboBox_Anbar.Enabled = true;
                            comboBox_MainGroup.Enabled = true;
                            comboBox_SubGroup.Enabled = true;

                        }

                    // This is skipped when the form was opened from an invoice. Otherwise the
                    // list's grid is re-queried with its current filter and sort, and the saved
                    // row is made current.
                    if (!_IsFromInvoice)
                    {
                        // Reloading by _Id gives the saved record's AnbarId and ProductId, which
                        // together identify its row in the grid.
                        Product_AnbarDATA PAD1 = m_Product_AnbarDA.GetById(_Id);
                        
                        // The where and order text comes from ProductsList's static fields, so the
                        // grid keeps the filter and sort the list already had.
                        System.Data.DataSet _dataset = m_ProductDA.FindAllProduct(ProductsList.WhereSqlGrid + ProductsList.myWhereStr + " Order by " + ProductsList.ColumnSearch + ProductsList._SortMode);
                        ProductsList.dv.DataSource = _dataset.Tables["Product"];

                        for (int _Row = 0; _Row < ProductsList.dv.RowCount; _Row++)
                        {

                            // The current cell goes in the ProductCode or ProductFanniCode column
                            // when ColumnSearch contains that name, and otherwise in the column
                            // named by ColumnSearch itself. The row is scrolled to the top and the
                            // search stops at the first match.
                            if (Convert.ToInt32(ProductsList.dv.Rows[_Row].Cells["AnbarId"].Value) == PAD1.AnbarId && Convert.ToInt32(ProductsList.dv.Rows[_Row].Cells["ProductId"].Value) == PAD1.ProductId)
                            {

                                if (ProductsList.ColumnSearch.IndexOf("ProductCode") >= 0)
                                {

                                    ProductsList.dv.CurrentCell = ProductsList.dv.Rows[_Row].Cells["ProductCode"];
                                }
                                else
                                    if (ProductsList.ColumnSearch.IndexOf("ProductFanniCode") >= 0)
                                    {
                                        ProductsList.dv.CurrentCell = ProductsList.dv.Rows[_Row].Cells["ProductFanniCode"];
                                    }
                                    else
                                    {
                                        ProductsList.dv.CurrentCell = ProductsList.dv.Rows[_Row].Cells[ProductsList.ColumnSearch];
                                    }
                                ProductsList.dv.FirstDisplayedScrollingRowIndex = _Row;
                                break;
                            }
                        }
                        _dataset = null;
                    }

                    // The anbar, subgroup and unit of the record just saved are copied onto a new
                    // Product_AnbarDATA, so the next product defaults to them. Both the objects
                    // and their ids are copied, so the two kinds of reference agree.
                    AnbarDATA aD = ProductAnbar_Data.TheAnbar;
                    ProductSubGroupDATA psgD = ProductAnbar_Data.TheProduct.theProductSubGroup;
                    UOMData uD = ProductAnbar_Data.TheProduct.theUOM;
                    ProductAnbar_Data = new Product_AnbarDATA();
                    ProductAnbar_Data.TheAnbar = aD;
                    ProductAnbar_Data.AnbarId = aD.AnbarId;
                    ProductAnbar_Data.TheProduct.AnbarId = aD.AnbarId;
                    ProductAnbar_Data.TheProduct.ProductSubGroupId = psgD.ProductSubGroupId;
                    ProductAnbar_Data.TheProduct.theProductSubGroup = psgD;
                    ProductAnbar_Data.TheProduct.theUOM = uD;
                    ProductAnbar_Data.TheProduct.UOMId = uD.UOMId;
                    // ClearmyForm empties the controls. The tabs are removed again for the insert
                    // path, which did not remove them above, and focus returns to the name box on
                    // tabPage1.
                    ClearmyForm();
                    tabControl1.TabPages.Remove(tabPage_SubUOM);
                    tabControl1.TabPages.Remove(tabPage_SubCode);
                    tabControl1.TabPages.Remove(tabPage_OtherPrice);
                    tabControl1.SelectedTab = tabPage1;
                    textBox_ProductName.Select();
                }
                #endregion
            }
        }
      
    }
}
