/*
 * Validates the product editor's fields when the save button is clicked, writes them into
 * ProductAnbar_Data as a product-in-warehouse record, then refreshes the product list and closes
 * the form. Control runs in stages: required-field checks, an opening-period stock and price
 * check, edit permission, duplicate name and code lookups with a confirm dialog for each hit, unit
 * and scale-number checks, copying the form's controls into ProductAnbar_Data, and finally Insert1
 * for a new product or Update1 for an edit. NewMode, _IsFirstDoreh, _OldUOMId and the _IsFrom
 * flags come from the rest of the form and steer those stages. After a save, the static grid and
 * query settings on ProductsList are read and may be changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using System.IO;
using Telbelor.WinUI.Lists;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using Janus.Windows.GridEX;
using System.Data;

using System.Xml.Serialization;
using System.Data.SqlClient;

using Microsoft.Office.Interop.Excel;




namespace Telbelor.WinUI.Forms
{
    public partial class ProductForm : BaseForm1
    {
        #region Event Handlers

        /// <summary>
        /// Save handler. Any early return leaves the form open with the user's input intact; only a
        /// completed save path, or a confirmed exit at the end, closes it.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // _Error is reset on every click so that markers from an earlier failed attempt do not
            // block this one. The required checks below can only set it back to true.
            _Error = false;
            // Each required check sets its own error marker, switches to the first tab and moves
            // focus to its control. When several fields are empty, the last failing check keeps
            // the focus. For example, with both the name and the base unit empty, the caret ends
            // on comboBox_BaseUOM. The error markers are not cleared here.
            if (textBox_ProductName.Text.Trim() == "") { errorProvider1.SetError(textBox_ProductName, "لطفا ، نام كالا را وارد كنيد"); tabControl1.SelectedTab = tabPage1; textBox_ProductName.Select(); _Error = true; }
            if (comboBox_Anbar.Text.Trim() == "") { errorProvider1.SetError(comboBox_Anbar, "انتخاب انبار ، اجباري است"); tabControl1.SelectedTab = tabPage1; comboBox_Anbar.Select(); _Error = true; }
            if (comboBox_MainGroup.Text.Trim() == "") { errorProvider1.SetError(comboBox_MainGroup, "انتخاب گروه اصلی ، اجباري است"); tabControl1.SelectedTab = tabPage1; comboBox_MainGroup.Select(); _Error = true; }
            if (comboBox_SubGroup.Text.Trim() == "") { errorProvider1.SetError(comboBox_SubGroup, "انتخاب گروه فرعی ، اجباري است"); tabControl1.SelectedTab = tabPage1; comboBox_SubGroup.Select(); _Error = true; }
            if (comboBox_BaseUOM.Text.Trim() == "") { errorProvider1.SetError(comboBox_BaseUOM, "انتخاب واحد ، اجباري است"); tabControl1.SelectedTab = tabPage1; comboBox_BaseUOM.Select(); _Error = true; }

            // The opening-period rule runs only when every required field is filled. A stock
            // quantity above zero needs a nonzero average purchase price, because stock multiplied
            // by price feeds the opening capital.
            if (_IsFirstDoreh && _Error == false)
            {
                // Decimal fields may be typed with '/' as the decimal mark. Replacing it with '.'
                // lets Convert.ToDecimal read text such as "12/5" as 12.5.
                if (Convert.ToDecimal(textBox_Exist.Text.Replace('/', '.')) > 0 && Convert.ToDecimal(textBox_AvePurcachsePrice.Text.Replace('/', '.')) == 0)
                {
                    MsgBox.ShowMessage(1,
                      "کابر گرامی : \nچون در اول دوره قرار دارید ، اگر برای کالایی موجودی تعریف می نمایید ، ورود قیمت میانگین کالا اجباری می باشد .\nحاصل ضرب موجودی در فی میانگین خرید ، جزئی از سرمایه اول دوره شما محسوب می شود ",
                      "هشدار اول دوره", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    _Error = true;
                }
                else
                {
                    _Error = false;
                }
            }

            // All later stages run only when validation passed. Otherwise control falls to the
            // final else, which offers to exit without saving.
            if (_Error == false)
            {
                // Edit permission is checked only for existing products. Opening-period products
                // need EditProductFirstDoreh and others need EditProduct, and SuperVisor overrides
                // both. Refusal returns before any database lookup.
                if (NewMode == false)
                {
                    if (_IsFirstDoreh)
                    {
                        if (HomePage.CurrentUser_Data.EditProductFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            MessageBox.Show("شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }
                    else
                    {
                        if (HomePage.CurrentUser_Data.EditProduct == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            MessageBox.Show("شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }
                }

                // _IsOk collects the user's answers to the duplicate dialogs. The first dialog
                // that is not confirmed turns it false, every later duplicate check is then
                // skipped, and no save happens.
                bool _IsOk = true;
                if (NewMode)
                {
                    // New product: look for any product that already has this name. Single quotes
                    // are doubled so the text fits inside the quoted SQL literal.
                    IList<ProductDTO> _ProductList1 = m_ProductDA.FindDTO(" where ProductName='" + textBox_ProductName.Text.Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> _ProductList2 = new List<ProductDTO>();
                    IList<ProductCodeDTO> _ProductCodeList = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> _Pro_UOMList = new List<Pro_UOMDTO>();
                    ProductCodeDA _ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();

                    // Code lookups run only when a code was typed. With an empty code the three
                    // lists stay empty and their checks below do nothing. The code is searched in
                    // the main product table, the extra-codes table and the per-unit codes table.
                    if (textBox_ProductCode.Text.Trim() != "")
                    {
                        _ProductList2 = m_ProductDA.FindDTO(" where ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                        _ProductCodeList = _ProductCodeDA.FindDTO(" where ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                        _Pro_UOMList = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                    }

                    // A name clash shows the clashing product's group, subgroup and code. Choosing
                    // OK in ProductNameCodeIsRepeatForm means the user accepts the duplicate and
                    // saving continues.
                    if (_ProductList1.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm frm1 = new ProductNameCodeIsRepeatForm(
                          true, _ProductList1[0].ProductMainGroupName
                        , _ProductList1[0].ProductSubGroupName
                        , "كد كالا :", _ProductList1[0].ProductCode);
                        if (frm1.ShowDialog() == DialogResult.OK)
                        {
                            _IsOk = true;
                        }
                        else
                        {
                            _IsOk = false;
                        }
                    }
                    // A code clash in the main table shows the other product's groups and name. It
                    // is asked only if the name dialog was accepted or never shown.
                    if (_ProductList2.Count > 0)
                    {
                        if (_IsOk == true)
                        {
                            ProductNameCodeIsRepeatForm frm1 = new ProductNameCodeIsRepeatForm(false
                              , _ProductList2[0].ProductMainGroupName
                              , _ProductList2[0].ProductSubGroupName
                              , "نام كالا :", _ProductList2[0].ProductName);

                            if (frm1.ShowDialog() == DialogResult.OK)
                            {
                                _IsOk = true;
                            }
                            else
                            {
                                _IsOk = false;
                            }
                        }
                    }
                    // Extra-code rows store only a ProductId, so the owning product is loaded to
                    // build the dialog. Only the first matching row is considered.
                    if (_ProductCodeList.Count > 0)
                    {
                        if (_IsOk == true)
                        {
                            ProductData TempProduct = m_ProductDA.GetById(_ProductCodeList[0].ProductId);
                            if (TempProduct != null)
                            {
                                ProductNameCodeIsRepeatForm frm1 = new ProductNameCodeIsRepeatForm(false
                                  , TempProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName
                                  , TempProduct.theProductSubGroup.ProductSubGroupName
                                  , "نام كالا :", TempProduct.ProductName);
                                if (frm1.ShowDialog() == DialogResult.OK)
                                {
                                    _IsOk = true;
                                }
                                else
                                {
                                    _IsOk = false;
                                }
                            }
                            else
                            {
                                // The extra-code row points at a product that GetById did not
                                // return. Its rows for that ProductId are deleted, and _IsOk stays
                                // true, so saving goes on.
                                _ProductCodeDA.DeleteProduct_Id(_ProductCodeList[0].ProductId);
                            }
                        }
                    }
                    // Same handling as the extra-code case, applied to rows of the per-unit code
                    // table. A row with no loadable product is deleted instead of being reported.
                    if (_Pro_UOMList.Count > 0)
                    {
                        if (_IsOk == true)
                        {
                            ProductData TempProduct = m_ProductDA.GetById(_Pro_UOMList[0].ProductId);
                            if (TempProduct != null)
                            {
                                ProductNameCodeIsRepeatForm frm1 = new ProductNameCodeIsRepeatForm(false
                                  , TempProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName
                                  , TempProduct.theProductSubGroup.ProductSubGroupName
                                  , "نام كالا :", TempProduct.ProductName);
                                if (frm1.ShowDialog() == DialogResult.OK)
                                {
                                    _IsOk = true;
                                }
                                else
                                {
                                    _IsOk = false;
                                }
                            }
                            else
                            {
                                m_Pro_UOMDA.DeleteProductId(_Pro_UOMList[0].ProductId);
                            }
                        }
                    }
                }

                else
                {
                    // Edit mode repeats the lookups with the edited product's own ProductId
                    // excluded, so the record never counts as a duplicate of itself.
                    IList<ProductDTO> _ProductList1 = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductName='" + textBox_ProductName.Text.Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> _ProductList2 = new List<ProductDTO>();
                    IList<ProductCodeDTO> _ProductCodeList = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> _Pro_UOMList = new List<Pro_UOMDTO>();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();


                    if (textBox_ProductCode.Text.Trim() != "")
                    {
                        _ProductList2 = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                        _ProductCodeList = m_ProductCodeDA.FindDTO(" where ProductCodes.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                        _Pro_UOMList = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND Pro_UOM.ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                    }

                    // i is always 0 here, so only the first clashing product is reported, as in
                    // new mode.
                    if (_ProductList1.Count > 0)
                    {
                        int i = 0;
                        ProductNameCodeIsRepeatForm frm1 = new ProductNameCodeIsRepeatForm(
                            true, _ProductList1[i].ProductMainGroupName
                            , _ProductList1[i].ProductSubGroupName
                            , "كد كالا :", _ProductList1[i].ProductCode);
                        if (frm1.ShowDialog() == DialogResult.OK)
                        {
                            _IsOk = true;
                        }
                        else
                        {
                            _IsOk = false;
                        }

                    }

                    if (_ProductList2.Count > 0)
                    {
                        if (_IsOk == true)
                        {
                            int i = 0;
                            ProductNameCodeIsRepeatForm frm1 = new ProductNameCodeIsRepeatForm(false
                                , _ProductList2[i].ProductMainGroupName
                                , _ProductList2[i].ProductSubGroupName
                                , "نام كالا :", _ProductList2[i].ProductName);

                            if (frm1.ShowDialog() == DialogResult.OK)
                            {
                                _IsOk = true;
                            }
                            else
                            {
                                _IsOk = false;
                            }
                        }
                    }

                    if (_ProductCodeList.Count > 0)
                    {
                        if (_IsOk == true)
                        {
                            // The loop moves i forward while the referenced product exists and has
                            // exactly the name typed in the form. It stops at the first missing or
                            // differently named product, or at the last index. Example: three rows
                            // whose products are named "A", "B" and "A", with "A" typed: i stops
                            // at 1, and row 1 is the one reported or deleted.
                            int i = 0;
                            for (; i < _ProductCodeList.Count - 1; i++)
                            {

                                ProductData TempProduct = m_ProductDA.GetById(_ProductCodeList[i].ProductId);
                                if (TempProduct == null || TempProduct.ProductName != textBox_ProductName.Text)
                                {
                                    break;
                                }
                            }

                            // The row found by the loop is loaded again to build the dialog. If
                            // its product cannot be loaded, its extra-code rows are deleted and
                            // saving continues.
                            ProductData TempProduct1 = m_ProductDA.GetById(_ProductCodeList[i].ProductId);
                            if (TempProduct1 != null)
                            {
                                ProductNameCodeIsRepeatForm frm1 = new ProductNameCodeIsRepeatForm(false
                                    , TempProduct1.theProductSubGroup.TheProductMainGroup.ProductMainGroupName
                                    , TempProduct1.theProductSubGroup.ProductSubGroupName
                                    , "نام كالا :", TempProduct1.ProductName);
                                if (frm1.ShowDialog() == DialogResult.OK)
                                {
                                    _IsOk = true;
                                }
                                else
                                {
                                    _IsOk = false;
                                }
                            }
                            else
                            {
                                m_ProductCodeDA.DeleteProduct_Id(_ProductCodeList[i].ProductId);
                            }
                        }
                    }

                    if (_Pro_UOMList.Count > 0)
                    {
                        if (_IsOk == true)
                        {
                            // Same search over the per-unit code rows. It stops at the first row
                            // whose product is missing or named differently from the typed name.
                            int i = 0;
                            for (; i < _Pro_UOMList.Count - 1; i++)
                            {

                                ProductData TempProduct = m_ProductDA.GetById(_Pro_UOMList[i].ProductId);
                                if (TempProduct == null || TempProduct.ProductName != textBox_ProductName.Text)
                                {
                                    break;
                                }
                            }

                            // The chosen row's product either feeds the dialog or, when it cannot
                            // be loaded, has its per-unit rows deleted by ProductId.
                            ProductData TempProduct2 = m_ProductDA.GetById(_Pro_UOMList[i].ProductId);
                            if (TempProduct2 != null)
                            {
                                ProductNameCodeIsRepeatForm frm1 = new ProductNameCodeIsRepeatForm(false
                                    , TempProduct2.theProductSubGroup.TheProductMainGroup.ProductMainGroupName
                                    , TempProduct2.theProductSubGroup.ProductSubGroupName
                                    , "نام كالا :", TempProduct2.ProductName);
                                if (frm1.ShowDialog() == DialogResult.OK)
                                {
                                    _IsOk = true;
                                }
                                else
                                {
                                    _IsOk = false;
                                }
                            }
                            else
                            {
                                m_Pro_UOMDA.DeleteProductId(_Pro_UOMList[i].ProductId);
                            }
                        }
                    }
                }

                // The second unit must differ from the base unit. Both are compared as integer
                // ids. A clash only sets _IsOk to false, so nothing is saved and the form stays
                // open.
                if (checkBox_UOM2.Checked && Convert.ToInt32(comboBox_BaseUOM.SelectedValue) == Convert.ToInt32(comboBox_UOM2.SelectedValue))
                {
                    MsgBox.ShowMessage(0,
                      "کاربر گرامی : \n\nواحد سنجش و واحد دوم نمی تواند با هم برابر باشند ، لطفا اصلاح نمایید", " ", "تائید", "", "",
                      MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    _IsOk = false;
                }
                // Scale checks apply only when SplashForm._Kit contains one of these markers. The
                // test is IndexOf greater than zero, so a marker found at position zero does not
                // count.
                if (SplashForm._Kit.IndexOf("diji") > 0 || SplashForm._Kit.IndexOf("SadrLSG") > 0 || SplashForm._Kit.IndexOf("radin") > 0 || SplashForm._Kit.IndexOf("SabaModelA") > 0)
                {
                    if (checkBox_Tarazoee.Checked)
                    {
                        // A scale product needs a nonzero PLU memory number and returns early
                        // without saving if it is zero.
                        if (Convert.ToInt32(integerUpDown_Plu_No.Value) == 0)
                        {
                            MessageBox.Show("شماره حافظه ترازو نمی تواند عدد صفر باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        else
                        {
                            if (NewMode)
                            {
                                // PLU numbers must be unique among products that have Tarazoee
                                // set. In edit mode the current product is excluded so it can keep
                                // its own number. A clash returns without saving.
                                IList<ProductDTO> _PluFromDB = m_ProductDA.FindDTO(" where (PluNo=" + Convert.ToString(integerUpDown_Plu_No.Value) + ") AND (Tarazoee = 1 ) ");
                                if (_PluFromDB.Count > 0)
                                {
                                    MessageBox.Show("شماره حافظه ترازوی \n" + Convert.ToString(integerUpDown_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                    return;
                                }
                            }
                            else
                            {
                                IList<ProductDTO> _PluFromDB = m_ProductDA.FindDTO(" where (Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + ") AND (PluNo=" + Convert.ToString(integerUpDown_Plu_No.Value) + ") AND (Tarazoee = 1 )");
                                if (_PluFromDB.Count > 0)
                                {
                                    MessageBox.Show("شماره حافظه ترازوی \n" + Convert.ToString(integerUpDown_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                    return;
                                }
                            }
                        }
                    }
                }
                // Everything below copies the form into ProductAnbar_Data and its TheProduct, then
                // persists it. Any false _IsOk from above skips this entirely.
                if (_IsOk == true)
                {
                    // Starts as the existing record id. In new mode it is replaced by the id that
                    // Insert1 returns, and the grid refresh at the end uses it to find the saved
                    // row.
                    int _Product_AnbarId = ProductAnbar_Data.Product_AnbarId;

                    // In the opening period, the opening stock, the second-unit stock and the
                    // opening purchase price come from the form. A new product outside that period
                    // starts them at zero. An edit outside it leaves the stored opening values
                    // untouched.
                    if (_IsFirstDoreh)
                    {
                        ProductAnbar_Data.FirstExist = Convert.ToDecimal(textBox_Exist.Text.Replace('/', '.'));
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = Convert.ToDecimal(textBox_AvePurcachsePrice.Text.Replace('/', '.'));

                        ProductAnbar_Data.FirstExist2 = Convert.ToDecimal(textBox_Exist2.Text.Replace('/', '.'));
                    }
                    else if (NewMode)
                    {
                        ProductAnbar_Data.FirstExist = 0;
                        ProductAnbar_Data.FirstExist2 = 0;
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                    }

                    // The current stock fields are always overwritten from the form, whatever the
                    // period.
                    ProductAnbar_Data.Exist = Convert.ToDecimal(textBox_Exist.Text.Replace('/', '.'));
                    ProductAnbar_Data.Exist2 = Convert.ToDecimal(textBox_Exist2.Text.Replace('/', '.'));


                    // maskedEditBox2 holds a Shamsi date string, which m_CommonDA converts to a
                    // Gregorian date before it is stored.
                    ProductAnbar_Data.FirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox2.Text);
                    ProductAnbar_Data.MinValue = Convert.ToDecimal(numericEditBox5.Value);
                    ProductAnbar_Data.MaxValue = Convert.ToDecimal(numericEditBox6.Value);
                    ProductAnbar_Data.ReorderPoint = Convert.ToDecimal(numericEditBox7.Value);

                    // SoodType 0 is stored when the average-based option is chosen. Any other
                    // choice stores 1.
                    if (radioButton_SoodByAve.Checked) { ProductAnbar_Data.TheProduct.SoodType = 0; }
                    else { ProductAnbar_Data.TheProduct.SoodType = 1; }

                    ProductAnbar_Data.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
                    // Only the subgroup id is set on the product. The main group combo takes part
                    // in validation but is not written here.
                    ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
                    ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(comboBox_BaseUOM.SelectedValue);

                    // When the second unit is switched off, UOMId2 is stored as 0.
                    if (checkBox_UOM2.Checked)
                    {
                        ProductAnbar_Data.TheProduct.UOMId2 = Convert.ToInt32(comboBox_UOM2.SelectedValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.UOMId2 = 0;
                    }
                    ProductAnbar_Data.TheProduct.IsCake = checkBox_IsCake.Checked;
                    // Text fields pass through SafeFarsiStr before storing, except the supplier
                    // barcode and supplier code fields, which are stored as typed.
                    ProductAnbar_Data.TheProduct.ProductName = SafeFarsiStr(textBox_ProductName.Text);
                    ProductAnbar_Data.TheProduct.ProductCode = SafeFarsiStr(textBox_ProductCode.Text);

                    ProductAnbar_Data.TheProduct.AvePurchasePrice = Convert.ToDecimal(textBox_AvePurcachsePrice.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.PurchasePrice = Convert.ToDecimal(textBox_LastPurcachsePrice.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(textBox_PhiTamamShodehAfterMaliatAvarez.Text.Replace('/', '.'));

                    ProductAnbar_Data.TheProduct.SalePrice = Convert.ToDecimal(numericEditBox_SalePrice.Value);
                    ProductAnbar_Data.TheProduct.MasrafkonandehPrice = Convert.ToDecimal(numericEditBox_MasrafkonandehPrice.Value);
                    ProductAnbar_Data.TheProduct.VasetehPercent = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.'));

                    // Sale-with-discount is always cleared on save, whatever was stored before.
                    ProductAnbar_Data.TheProduct.IsSaleWithDiscount = false;
                    ProductAnbar_Data.TheProduct.SalePriceWithDiscount = 0;

                    ProductAnbar_Data.TheProduct.Personeli = checkBox_Personeli.Checked;
                    ProductAnbar_Data.TheProduct.UOM2Value = Convert.ToDecimal(textBox_UOM2Value.Text.Replace('/', '.'));

                    ProductAnbar_Data.TheProduct.Include_MaliatAvarez = checkBox_AvarezMaliat.Checked;
                    ProductAnbar_Data.TheProduct.Avarez = Convert.ToDecimal(textBox_Avarez.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Maliat = Convert.ToDecimal(textBox_Maliat.Text.Replace('/', '.'));

                    ProductAnbar_Data.TheProduct.ProductFanniCode = SafeFarsiStr(textBox_ProductFanniCode.Text);
                    ProductAnbar_Data.TheProduct.PercentDiscount = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.MohlatTasviyeh = Convert.ToInt32(numericEditBox_MohlatTasviyeh.Value);

                    ProductAnbar_Data.TheProduct.Vazn = Convert.ToDecimal(numericEditBox_Vazn.Value);


                    ProductAnbar_Data.TheProduct.CountryId = Convert.ToInt32(comboBox_Country.SelectedValue);
                    ProductAnbar_Data.TheProduct.TaminkonandehBarcode = textBox_TaminkonandehBarcode.Text;
                    ProductAnbar_Data.TheProduct.BrandId = Convert.ToInt32(comboBox_Brand.SelectedValue);
                    ProductAnbar_Data.TheProduct.Taminkonandehcode = textBox_TaminKonandeh.Text;
                    ProductAnbar_Data.TheProduct.ProductArea = Convert.ToDecimal(textBox_Area.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Tool = Convert.ToDecimal(textBox_Tool.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Arz = Convert.ToDecimal(textBox_Arz.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Jens = SafeFarsiStr(textBox_Jens.Text.Trim());
                    ProductAnbar_Data.TheProduct.PaperOfChap = checkBox_PaperOfChap.Checked;

                    // Size and color codes take the combo's selected value, or an empty string
                    // when nothing is selected. The descriptive ProductSize and ProductColor text
                    // is always blanked further down.
                    if (comboBox_ProductSize.SelectedValue != null)
                    {
                        ProductAnbar_Data.TheProduct.ProductSizeCode = Convert.ToString(comboBox_ProductSize.SelectedValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.ProductSizeCode = "";
                    }

                    if (comboBox_ProductColor.SelectedValue != null)
                    {
                        ProductAnbar_Data.TheProduct.ProductColorCode = Convert.ToString(comboBox_ProductColor.SelectedValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.ProductColorCode = "";
                    }
                    // Despite its name, this value is the sale price minus the percent discount.
                    // Example: SalePrice 1000 and PercentDiscount 10 give 1000 − 100 = 900. If the
                    // last purchase price is 950, a warning appears. The warning does not stop the
                    // save.
                    decimal _SalePriceAfterMaliat = ProductAnbar_Data.TheProduct.SalePrice - ((ProductAnbar_Data.TheProduct.SalePrice * ProductAnbar_Data.TheProduct.PercentDiscount) / 100);
                    if (_SalePriceAfterMaliat < ProductAnbar_Data.TheProduct.PurchasePrice)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا احتساب تخفیف در نظر گرفته شده ، قیمت فروش کالا کمتر از آخرین قیمت خرید کالا شده است ", " ", "تایید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }

                    // The picture is re-encoded in its own RawFormat into a memory stream, and the
                    // stream's buffer becomes the stored bytes. If encoding throws, a message
                    // appears, the picture is stored as null, and the save continues.
                    if (pictureBox1.Image != null)
                    {
                        MemoryStream ms = new MemoryStream();
                        try
                        {
                            pictureBox1.Image.Save(ms, pictureBox1.Image.RawFormat);
                            ProductAnbar_Data.TheProduct.Picture = ms.GetBuffer();
                            ms.Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + "   لطفا تصوير مناسب انتخاب كنيد");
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

                    ProductAnbar_Data.TheProduct.ProductSize = "";
                    ProductAnbar_Data.TheProduct.ProductColor = "";

                    ProductAnbar_Data.TheProduct.SortCode = Convert.ToInt32(integerUpDown_SortCode.Value);

                    ProductAnbar_Data.TheProduct.IsActive = checkBox1.Checked;
                    ProductAnbar_Data.TheProduct.Description = SafeFarsiStr(textBox7.Text);


                    ProductAnbar_Data.TheProduct.Tarazoee = checkBox_Tarazoee.Checked;
                    // The first weighing option stores WeightUnit 0 and the fixed scale barcode
                    // "0". The other option stores WeightUnit 1 and the barcode typed in
                    // textBox_BarcodeForScale.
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
                    // The PLU number, page, key and section are stored only for scale products and
                    // are zeroed otherwise. PagePLU is the combo's index, not its value.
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

                    // PlaceId is 1, 2 or 3 depending on the radio button. KitchenId is set only
                    // when the second option is chosen and a kitchen is selected. Otherwise the
                    // KitchenId already on the object is kept.
                    if (radioButton_Boofeh.Checked)
                    {
                        ProductAnbar_Data.TheProduct.PlaceId = 1;
                    }
                    else if (radioButton_Kitchen.Checked)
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
                    // With no selection in the other-kitchen combo, HasOtherKitchen is forced to
                    // false even if its checkbox is ticked.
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

                    // Each of the six account links is resolved from the code shown in its label
                    // into a SarfaslId through m_SarfaslDA.
                    SarfaslDATA _Sarfasl1 = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForForosh.Text.Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForForosh = _Sarfasl1.SarfaslId;

                    SarfaslDATA _Sarfasl2 = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForKharid.Text.Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForKharid = _Sarfasl2.SarfaslId;

                    SarfaslDATA _Sarfasl3 = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForBarForosh.Text.Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForBarForosh = _Sarfasl3.SarfaslId;

                    SarfaslDATA _Sarfasl4 = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForBarKharid.Text.Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForBarKharid = _Sarfasl4.SarfaslId;

                    SarfaslDATA _Sarfasl5 = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForZayeat.Text.Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForHazinehZayeat = _Sarfasl5.SarfaslId;

                    SarfaslDATA _Sarfasl6 = m_SarfaslDA.GetSarfaslByCode(label_SarfaslCodeValueForMasrafi.Text.Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForMasrafi = _Sarfasl6.SarfaslId;

                    // New product: the last sale price starts equal to the sale price, and the
                    // product carries the same AnbarId as the warehouse row. Insert1 returns the
                    // new record id.
                    if (NewMode)
                    {
                        ProductAnbar_Data.TheProduct.LastSalePrice = ProductAnbar_Data.TheProduct.SalePrice;
                        ProductAnbar_Data.TheProduct.AnbarId = ProductAnbar_Data.AnbarId;
                        _Product_AnbarId = m_Product_AnbarDA.Insert1(ProductAnbar_Data);

                        // The inserted row is read back to record its AnbarId and ProductId for
                        // text-file barcode use elsewhere in the form. Close does not end this
                        // method: the remaining lines still run, but the grid refresh is skipped
                        // for the text-file case.
                        Product_AnbarDATA _ProductAnbar = m_Product_AnbarDA.GetById(_Product_AnbarId);
                        _AnbarIdForTextFile = _ProductAnbar.AnbarId;
                        _ProductIdForTextFile = _ProductAnbar.ProductId;
                        if (_IsFromTextFileBarcode)
                        {
                            this.Close();
                        }

                    }
                    else
                    {
                        // A change of base unit from _OldUOMId is flagged for Update1. If any of
                        // the seven invoice, pre-invoice, quick-invoice or production tables has
                        // rows for this product in the old unit, the user is asked to confirm.
                        // Answering No only clears the flag; the new UOMId stays on the object and
                        // is still saved.
                        bool _UOMIdIsChange = false;
                        if (_OldUOMId != ProductAnbar_Data.TheProduct.UOMId)
                        {
                            _UOMIdIsChange = true;
                            //Finding InvoiceItem by ProductId
                            InvoiceItemDA _InvoiceItemDA1 = new InvoiceItemDA();
                            PreInvoiceItemDA _PreInvoiceItemDA1 = new PreInvoiceItemDA();
                            Telbelor.DA.SpeedInvoiceItemDA _SpeedInvoiceItemDA1 = new Telbelor.DA.SpeedInvoiceItemDA();
                            TolidFormulaDA _TolidFormulaDA1 = new TolidFormulaDA();
                            TolidFormulaItemDA _TolidFormulaItemDA1 = new TolidFormulaItemDA();
                            Invoice_TolidDA _Invoice_TolidDA1 = new Invoice_TolidDA();
                            Invoice_TolidItemDA _Invoice_TolidItemDA1 = new Invoice_TolidItemDA();

                            if (_InvoiceItemDA1.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 ||
                                _PreInvoiceItemDA1.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 ||
                                _SpeedInvoiceItemDA1.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 ||
                                _TolidFormulaDA1.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 ||
                                _TolidFormulaItemDA1.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 ||
                                _Invoice_TolidDA1.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 ||
                                _Invoice_TolidItemDA1.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0)
                            {
                                string _txt = "کابر گرامی : \n به علت وجود فاکتور برای این کالا ، تغییر واحد سنجش   \n موجب تغییر واحد سنجش این کالا در تمام فاکتورهای موجود می شود . \n\n  آیا از تغییر واحد سنجش مطمئن هستید؟";
                                if (MsgBox.ShowMessage(0, _txt, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                                {
                                    _UOMIdIsChange = false;
                                }
                            }
                        }


                        // A nonempty code is checked again, this time against other products. A
                        // nonzero result from each Find call is used as a product id to load that
                        // product's name.
                        if (ProductAnbar_Data.TheProduct.ProductCode != "")
                        {
                            int _IsFind1 = m_ProductDA.FindProductCodesInProductTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            int _IsFind2 = m_ProductCodeDA.FindProductCodesInProductCodesTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            int _IsFind3 = m_Pro_UOMDA.FindProductCodesInProUOMTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);

                            // When no other product holds the code, the product's own extra-code
                            // and per-unit rows are searched for it. A match sets _IsFind2 or
                            // _IsFind3 to this product's own id. The update is then left to the
                            // confirm prompt below, which names this same product.
                            if (_IsFind1 == 0 && _IsFind2 == 0 && _IsFind3 == 0)
                            {
                                IList<ProductCodeDTO> _ProductCode = m_ProductCodeDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                for (int i = 0; i < _ProductCode.Count; i++)
                                {
                                    if (_ProductCode[i].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                    {
                                        _IsFind2 = ProductAnbar_Data.ProductId;
                                        break;
                                    }
                                }
                                if (_IsFind2 == 0)
                                {
                                    IList<Pro_UOMDTO> _Pro_UOM2 = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                    for (int i = 0; i < _Pro_UOM2.Count; i++)
                                    {
                                        if (_Pro_UOM2[i].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                        {
                                            _IsFind3 = ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }
                                }
                                if (_IsFind2 == 0 && _IsFind3 == 0)
                                {
                                    int _EditId = 0;
                                    // Update1 also receives the unit-change flag and the old unit
                                    // id. A nonzero _EditId triggers a message that another user
                                    // has changed the record. The form still closes afterwards.
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, _UOMIdIsChange, _OldUOMId, out _EditId);
                                    if (_EditId != 0)
                                    {
                                        MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                            }

                            // Only the first source that reports a clash is prompted, in order:
                            // main table, then extra codes, then per-unit codes. Yes saves through
                            // Update1. No returns without saving and leaves the form open.
                            if (_IsFind1 > 0)
                            {
                                ProductData _ProductData = m_ProductDA.GetById(_IsFind1);
                                string _Txt = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                                _Txt += "مکان دیده شده قسمت مشخصات اصلی در کالای   " + _ProductData.ProductName;
                                if (MsgBox.ShowMessage(0, _Txt, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                {

                                    int _EditId = 0;
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, _UOMIdIsChange, _OldUOMId, out _EditId);
                                    if (_EditId != 0)
                                    {
                                        MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                else
                                {
                                    return;
                                }

                            }
                            else if (_IsFind2 > 0)
                            {
                                ProductData _ProductData = m_ProductDA.GetById(_IsFind2);
                                string _Txt = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                                _Txt += "مکان دیده شده قسمت سایر کدها در کالای   " + _ProductData.ProductName;
                                if (MsgBox.ShowMessage(0, _Txt, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                {
                                    int _EditId = 0;
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, _UOMIdIsChange, _OldUOMId, out _EditId);
                                    if (_EditId != 0)
                                    {
                                        MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                else
                                {
                                    return;
                                }

                            }
                            else if (_IsFind3 > 0)
                            {
                                ProductData _ProductData = m_ProductDA.GetById(_IsFind3);
                                string _Txt = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                                _Txt += "مکان دیده شده قسمت واحدهای فرعی در کالای   " + _ProductData.ProductName;
                                if (MsgBox.ShowMessage(0, _Txt, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                {
                                    int _EditId = 0;
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, _UOMIdIsChange, _OldUOMId, out _EditId);
                                    if (_EditId != 0)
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

                            int _EditId = 0;
                            m_Product_AnbarDA.Update1(ProductAnbar_Data, _UOMIdIsChange, _OldUOMId, out _EditId);
                            if (_EditId != 0)
                            {
                                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        }
                    }
                    // The shared product list is refreshed unless this form was opened from an
                    // invoice or a text-file barcode. The list is requeried with the filter,
                    // search column and sort mode stored on ProductsList, then bound to its grid.
                    if (_IsFromInvoice == false && _IsFromTextFileBarcode == false)
                    {
                        Product_AnbarDATA _Temp = m_Product_AnbarDA.GetById(_Product_AnbarId);
                        System.Data.DataSet ds = m_ProductDA.FindAllProduct(ProductsList.WhereSqlGrid + ProductsList.myWhereStr + " Order by " + ProductsList.ColumnSearch + ProductsList._SortMode);
                        ProductsList.dv.DataSource = ds.Tables["Product"];

                        // The grid is scanned for the row matching the saved AnbarId and
                        // ProductId. Its cell in the search column becomes current and the row is
                        // scrolled to the top, then the scan stops.
                        for (int i = 0; i < ProductsList.dv.RowCount; i++)
                        {
                            if (Convert.ToInt32(ProductsList.dv.Rows[i].Cells["AnbarId"].Value) == _Temp.AnbarId &&
                                Convert.ToInt32(ProductsList.dv.Rows[i].Cells["ProductId"].Value) == _Temp.ProductId)
                            {
                                if (ProductsList.ColumnSearch.IndexOf("ProductCode") >= 0)
                                {
                                    ProductsList.dv.CurrentCell = ProductsList.dv.Rows[i].Cells["ProductCode"];
                                }
                                else
                                {
                                    // The qualified unit-name search column is rewritten to the
                                    // grid's column name. The rewrite is stored back into
                                    // ProductsList.ColumnSearch, so later queries use the short
                                    // name too.
                                    if (ProductsList.ColumnSearch == "dbo.UOM.UOMName") ProductsList.ColumnSearch = "UOMName";
                                    ProductsList.dv.CurrentCell = ProductsList.dv.Rows[i].Cells[ProductsList.ColumnSearch];
                                }
                                ProductsList.dv.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }
                        ds = null;
                    }
                    // Reached on every completed path, including a concurrency message from
                    // Update1 and a text-file save that has already called Close.
                    this.Close();
                }
            } 

            else
            {
                // Validation failed. Yes clears _Error and closes without saving. No keeps the
                // form open with its error markers shown.
                if (MessageBox.Show("آیا می خواهید بدون ذخیره ، خارج شوید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    _Error = false;
                    Close();
                }
            }
        }
        #endregion
    }
}
