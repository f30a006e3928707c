/*
 * Saves a service item: it validates the required fields, asks about duplicate names and codes
 * through ProductNameCodeIsRepeatForm, copies the controls into ProductAnbar_Data, then inserts or
 * updates. It then reloads and reselects the product in ProductsList's grid and closes. The
 * navigation handlers move that grid's current row and reload the form through FillForm, but only
 * for records whose Model holds the service marker written on save. NewMode, _Error, _OldUOMId and
 * ProductAnbar_Data are form state shared with the rest of the class, and Enter-key handlers chain
 * focus between fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductKhadamatForm : BaseForm1
    {
        /// <summary>
        /// Save handler. Each empty required field gets its own error icon, so several can show at
        /// once. _Error is a form field that is never cleared here. It stays true until
        /// textBox1_TextChanged sees a non-empty name or the user leaves without saving, so while
        /// it is true a click goes to the exit prompt.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {


            // The combos are checked by their displayed Text, not by SelectedValue.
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


            if (_Error == false)
            {

                // The first duplicate dialog is always shown when it applies; each later dialog is
                // shown only while _Exit is still true. Cancelling any dialog sets _Exit false,
                // which skips the remaining dialogs and the save.
                bool _Exit = true;

                if (NewMode)
                {

                    // Looks for any product with the same trimmed name. Doubling single quotes
                    // keeps the name inside the SQL string literal, e.g. O'Neil becomes O''Neil.
                    IList<ProductDTO> ProductDTO_List1 = m_ProductDA.FindDTO(" where ProductName='" + textBox_KhadamatName.Text.Trim().Replace("'", "''") + "'");

                    IList<ProductDTO> ProductDTO_List2 = new List<ProductDTO>();
                    IList<ProductCodeDTO> ProductCodeDTO_List = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> Pro_UOMDTO_List = new List<Pro_UOMDTO>();

                    ProductCodeDA TProductCodeDA = new ProductCodeDA();


                    Pro_UOMDA TPro_UOMDA = new Pro_UOMDA();




                    // The code lookups run only when a code is entered; otherwise the three lists
                    // stay empty and their checks are skipped.
                    if (textBox_ProductCode.Text.Trim() != "")
                    {
                        ProductDTO_List2 = m_ProductDA.FindDTO(" where ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");


                        // The code is also searched in ProductCodeDA and Pro_UOMDA, so a code
                        // stored there for another product counts as a repeat.
                        ProductCodeDTO_List = TProductCodeDA.FindDTO(" where ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");


                        Pro_UOMDTO_List = TPro_UOMDA.FindDTO(" where ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");
                    }


                    if (ProductDTO_List1.Count > 0)
                    {
                        // The name clash shows the existing product's main and sub group and its
                        // code, with true as the first argument; every code clash below passes
                        // false and shows the other product's name. OK keeps _Exit true and lets
                        // the save go on.
                        ProductNameCodeIsRepeatForm theFrm = new ProductNameCodeIsRepeatForm(true, ProductDTO_List1[0].ProductMainGroupName, ProductDTO_List1[0].ProductSubGroupName, "كد كالا :", ProductDTO_List1[0].ProductCode);
                        if (theFrm.ShowDialog() == DialogResult.OK)
                        {
                            _Exit = true;
                        }
                        else
                            _Exit = false;
                    }

                    if (ProductDTO_List2.Count > 0)
                    {
                        if (_Exit == true)
                        {
                            ProductNameCodeIsRepeatForm theFrm = new ProductNameCodeIsRepeatForm(false, ProductDTO_List2[0].ProductMainGroupName, ProductDTO_List2[0].ProductSubGroupName, "نام كالا :", ProductDTO_List2[0].ProductName);
                            if (theFrm.ShowDialog() == DialogResult.OK)
                            {
                                _Exit = true;
                            }
                            else
                                _Exit = false;
                        }

                    }

                    if (ProductCodeDTO_List.Count > 0)
                    {
                        if (_Exit == true)
                        {
                            // The ProductCodeDTO only carries a ProductId, so the full product is
                            // loaded to reach its main and sub group names.
                            ProductData TProduct_Screen_Data1 = m_ProductDA.GetById(ProductCodeDTO_List[0].ProductId);

                            ProductNameCodeIsRepeatForm theFrm = new ProductNameCodeIsRepeatForm(false, TProduct_Screen_Data1.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, TProduct_Screen_Data1.theProductSubGroup.ProductSubGroupName, "نام كالا :", TProduct_Screen_Data1.ProductName);
                            if (theFrm.ShowDialog() == DialogResult.OK)
                            {
                                _Exit = true;
                            }
                            else
                                _Exit = false;
                        }

                    }


                    if (Pro_UOMDTO_List.Count > 0)
                    {
                        if (_Exit == true)
                        {
                            // Same as the ProductCodeDA case, for a code found through Pro_UOMDA.
                            ProductData TProduct_Screen_Data1 = m_ProductDA.GetById(Pro_UOMDTO_List[0].ProductId);

                            ProductNameCodeIsRepeatForm theFrm = new ProductNameCodeIsRepeatForm(false, TProduct_Screen_Data1.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, TProduct_Screen_Data1.theProductSubGroup.ProductSubGroupName, "نام كالا :", TProduct_Screen_Data1.ProductName);
                            if (theFrm.ShowDialog() == DialogResult.OK)
                            {
                                _Exit = true;
                            }
                            else
                                _Exit = false;
                        }

                    }

                }
                else
                {
                    // In edit mode every query leaves out the product's own ProductId, so the
                    // record never clashes with itself. Edit mode has no Pro_UOMDA lookup.
                    IList<ProductDTO> ProductDTO_List11 = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.ProductId + " AND ProductName='" + textBox_KhadamatName.Text.Trim().Replace("'", "''") + "'");

                    IList<ProductDTO> ProductDTO_List22 = new List<ProductDTO>();
                    IList<ProductCodeDTO> ProductCodeDTO_List2 = new List<ProductCodeDTO>();

                    ProductCodeDA TProductCodeDA = new ProductCodeDA();


                    if (textBox_ProductCode.Text.Trim() != "")
                    {
                        ProductDTO_List22 = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.ProductId + " AND ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");


                        ProductCodeDTO_List2 = TProductCodeDA.FindDTO(" where ProductCodes.ProductId<>" + ProductAnbar_Data.ProductId + " AND ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "'");

                    }




                    if (ProductDTO_List11.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm theFrm = new ProductNameCodeIsRepeatForm(true, ProductDTO_List11[0].ProductMainGroupName, ProductDTO_List11[0].ProductSubGroupName, "كد كالا :", ProductDTO_List11[0].ProductCode);
                        if (theFrm.ShowDialog() == DialogResult.OK)
                        {
                            _Exit = true;
                        }
                        else
                            _Exit = false;
                    }

                    if (ProductDTO_List22.Count > 0)
                    {
                        if (_Exit == true)
                        {
                            ProductNameCodeIsRepeatForm theFrm = new ProductNameCodeIsRepeatForm(false, ProductDTO_List22[0].ProductMainGroupName, ProductDTO_List22[0].ProductSubGroupName, "نام كالا :", ProductDTO_List22[0].ProductName);
                            if (theFrm.ShowDialog() == DialogResult.OK)
                            {
                                _Exit = true;
                            }
                            else
                                _Exit = false;
                        }

                    }

                    if (ProductCodeDTO_List2.Count > 0)
                    {
                        if (_Exit == true)
                        {
                            ProductData TProduct_Screen_Data1 = m_ProductDA.GetById(ProductCodeDTO_List2[0].ProductId);

                            ProductNameCodeIsRepeatForm theFrm = new ProductNameCodeIsRepeatForm(false, TProduct_Screen_Data1.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, TProduct_Screen_Data1.theProductSubGroup.ProductSubGroupName, "نام كالا :", TProduct_Screen_Data1.ProductName);
                            if (theFrm.ShowDialog() == DialogResult.OK)
                            {
                                _Exit = true;
                            }
                            else
                                _Exit = false;
                        }

                    }
                }




                // The scale PLU check runs only when SplashForm._Kit contains one of these names
                // at an index above zero.
                if (SplashForm._Kit.IndexOf("diji") > 0 || SplashForm._Kit.IndexOf("SadrLSG") > 0 || SplashForm._Kit.IndexOf("radin") > 0 || SplashForm._Kit.IndexOf("SabaModelA") > 0)
                {
                    // Only a ticked scale checkbox with a PLU above zero is checked, so PLU 0 may
                    // repeat.
                    if (checkBox_Tarazoee.Checked == true && Convert.ToInt32(integerUpDown_Plu_No.Value) > 0)
                    {

                        if (NewMode == true)
                        {
                            IList<ProductDTO> ProductDTO_List3 = m_ProductDA.FindDTO(" where (PluNo=" + Convert.ToString(integerUpDown_Plu_No.Value) + ")");

                            if (ProductDTO_List3.Count > 0)
                            {
                                MessageBox.Show("شماره حافظه ترازوی \n" + Convert.ToString(integerUpDown_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                // Return leaves the form open with nothing saved, whatever the
                                // duplicate dialogs decided.
                                return;
                            }
                        }
                        else
                        {
                            // This edit-mode check leaves out
                            // ProductAnbar_Data.TheProduct.ProductId, while the name and code
                            // checks above use ProductAnbar_Data.ProductId.
                            IList<ProductDTO> ProductDTO_List3 = m_ProductDA.FindDTO(" where (Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + ") AND (PluNo=" + Convert.ToString(integerUpDown_Plu_No.Value) + ")");

                            if (ProductDTO_List3.Count > 0)
                            {
                                MessageBox.Show("شماره حافظه ترازوی \n" + Convert.ToString(integerUpDown_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }

                    }
                }


                // With _Exit false nothing is written and the form stays open.
                if (_Exit == true)
                {
                    // These stock values are set the same way on every save, new or edit:
                    // FirstExist 0, Exist 1000000, and MinValue, MaxValue and ReorderPoint 0.
                    ProductAnbar_Data.FirstExist = 0;
                    ProductAnbar_Data.Exist = 1000000;
                    ProductAnbar_Data.FirstDate = DateTime.Now;
                    ProductAnbar_Data.MinValue = 0;
                    ProductAnbar_Data.MaxValue = 0;
                    ProductAnbar_Data.ReorderPoint = 0;

                    // A null SelectedValue converts to 0.
                    ProductAnbar_Data.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
                    ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
                    ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(comboBox_UOM.SelectedValue);
                    ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat = Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue);
                    ProductAnbar_Data.TheProduct.IsCake = checkBox_IsCake.Checked;
                    // SafeFarsiStr is applied to the name, code and Makan, but not to Description.
                    ProductAnbar_Data.TheProduct.ProductName = SafeFarsiStr(textBox_KhadamatName.Text);
                    ProductAnbar_Data.TheProduct.ProductCode = SafeFarsiStr(textBox_ProductCode.Text);
                    ProductAnbar_Data.TheProduct.SalePrice = Convert.ToDecimal(numericEditBox_Price.Value);
                    ProductAnbar_Data.TheProduct.IsActive = checkBox_IsActive.Checked;
                    ProductAnbar_Data.TheProduct.Description = textBox_Tozihat.Text;
                    // This marker is what the navigation handlers test before loading a record
                    // into this form.
                    ProductAnbar_Data.TheProduct.Model = "#*Not_Article*#";
                    ProductAnbar_Data.TheProduct.P_Country = "";
                    ProductAnbar_Data.TheProduct.Makan = SafeFarsiStr(textBox_Makan.Text);
                    ProductAnbar_Data.TheProduct.ProductSize = "";
                    ProductAnbar_Data.TheProduct.ProductColor = "";
                    // A slash is turned into a dot, e.g. "2/5" becomes "2.5", which parses as 2.5
                    // where the current culture uses a dot. An empty or non-numeric box throws
                    // FormatException, which this method does not catch; the same holds for
                    // Avarez, Maliat and PercentDiscount below.
                    ProductAnbar_Data.TheProduct.VasetehPercent = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.IsSaleWithDiscount = false;
                    ProductAnbar_Data.TheProduct.SalePriceWithDiscount = 0;

                    ProductAnbar_Data.TheProduct.ProductFanniCode = "";
                    ProductAnbar_Data.TheProduct.BarcodeForScale = "";
                    ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.PurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.AvePurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.Personeli = checkBox_Personeli.Checked;
                    ProductAnbar_Data.TheProduct.SortCode = Convert.ToInt32(integerUpDown_SortCode.Value);
                    ProductAnbar_Data.TheProduct.MohlatTasviyeh = Convert.ToInt32(numericEditBox_MohlatTasviyeh.Value);
                    ProductAnbar_Data.TheProduct.Include_MaliatAvarez = checkBox_AvarezMaliat.Checked;
                    ProductAnbar_Data.TheProduct.Avarez = Convert.ToDecimal(textBox_Avarez.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Maliat = Convert.ToDecimal(textBox_Maliat.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.Jens = "";
                    ProductAnbar_Data.TheProduct.PercentDiscount = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
                    ProductAnbar_Data.TheProduct.ProductColorCode = "";
                    ProductAnbar_Data.TheProduct.ProductSizeCode = "";
                    ProductAnbar_Data.TheProduct.Tarazoee = checkBox_Tarazoee.Checked;

                    // The VazniDibal choice sets WeightUnit 0 and BarcodeForScale "0". Otherwise
                    // WeightUnit is 1 and the barcode comes from its text box. Either way this
                    // overrides the empty value set above.
                    if (radioButton_VazniDibal.Checked == true)
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 0;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = "0";
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 1;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = textBox_BarcodeForScale.Text.Trim();
                    }
                    // Scale fields are kept only while the scale checkbox is ticked; otherwise all
                    // four are zeroed.
                    if (checkBox_Tarazoee.Checked == true)
                    {
                        ProductAnbar_Data.TheProduct.PluNo = Convert.ToInt32(integerUpDown_Plu_No.Value);
                        // PagePLU stores the combo's index, which is -1 when nothing is selected.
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

                    // PlaceId is 1, 2 or 3 by radio button. KitchenId is written only for 2 with a
                    // kitchen selected; otherwise it keeps the value loaded earlier.
                    if (radioButton_Boofeh.Checked == true)
                    {
                        ProductAnbar_Data.TheProduct.PlaceId = 1;
                    }
                    else if (radioButton_Kitchen.Checked == true)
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
                    // With no other kitchen selected, HasOtherKitchen is forced false even if its
                    // checkbox is ticked.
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

                    // The image is saved in its own RawFormat. If saving fails, the user is told,
                    // Picture becomes null and the save continues.
                    if (pictureBox1.Image != null)
                    {
                        System.IO.MemoryStream TheMemoryStream = new System.IO.MemoryStream();
                        try
                        {
                            pictureBox1.Image.Save(TheMemoryStream, pictureBox1.Image.RawFormat);
                            ProductAnbar_Data.TheProduct.Picture = TheMemoryStream.GetBuffer();
                            TheMemoryStream.Close();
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

                    // A new record starts with all purchase prices and LastSalePrice at zero. The
                    // product's AnbarId is copied from the row, and Insert1 writes both.
                    if (NewMode == true)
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

                        bool IsFromForm = false;

                        // IsFromForm becomes true only when the unit changed. It is reset to false
                        // only if invoice, pre-invoice or speed-invoice items still use the old
                        // unit and the user answers No. Example: the unit changes from 3 to 5,
                        // invoices hold unit 3, and the user answers No, so Update1 gets false
                        // together with _OldUOMId 3.
                        if (_OldUOMId != ProductAnbar_Data.TheProduct.UOMId)
                        {
                            IsFromForm = true;
                            Telbelor.InvoiceItemDA TInvoiceItemDA = new Telbelor.InvoiceItemDA();
                            Telbelor.DA.PreInvoiceItemDA TPreInvoiceItemDA = new Telbelor.DA.PreInvoiceItemDA();
                            Telbelor.DA.SpeedInvoiceItemDA TSpeedInvoiceItemDA = new Telbelor.DA.SpeedInvoiceItemDA();
                            if (TInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || TPreInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || TSpeedInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0)
                            {
                                string MsgStr1 = "کابر گرامی : " + "\n" + " به علت وجود فاکتور برای این کار خدماتی ، تغییر واحد سنجش   " + "\n" + " موجب تغییر واحد سنجش این کار خدماتی در تمام فاکتورهای موجود می شود . " + "\n\n  آیا از تغییر واحد سنجش مطمئن هستید؟";

                                if (MsgBox.ShowMessage(0, MsgStr1, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                                {
                                    IsFromForm = false;
                                }
                            }
                        }


                        int Flag = 0;
                        // Flag -1 means the record was deleted by another user, and any other
                        // non-zero value means another user changed it. Either case only shows a
                        // message; the list refresh and Close below still run.
                        m_Product_AnbarDA.Update1(ProductAnbar_Data, IsFromForm, _OldUOMId, out Flag);

                        if (Flag == -1)
                        {
                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else if (Flag != 0)
                        {
                            MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }

                        // NewMode and the title are changed here, and the form then closes below.
                        NewMode = true;
                        this.Text = "اصلاح كار خدماتي";

                    }

                    // Skipped when the form was opened from an invoice; otherwise the products
                    // list is reloaded and the saved product is reselected.
                    if (_IsFromInvoice == false)
                    {
                        // A ColumnSearch value containing "ProductCode" is cut down to exactly
                        // that column name, and likewise for "ProductFanniCode". Both the ORDER BY
                        // below and the CurrentCell column use it.
                        if (ProductsList.ColumnSearch.IndexOf("ProductCode") >= 0)
                        {
                            ProductsList.ColumnSearch = "ProductCode";
                        }
                        else if (ProductsList.ColumnSearch.IndexOf("ProductFanniCode") >= 0)
                        {
                            ProductsList.ColumnSearch = "ProductFanniCode";
                        }

                        // The query is the list's filter (WhereSqlGrid plus myWhereStr) followed
                        // by an ORDER BY on ColumnSearch and _SortMode.
                        System.Data.DataSet d1 = m_ProductDA.FindAllProduct(ProductsList.WhereSqlGrid + ProductsList.myWhereStr + " Order by " + ProductsList.ColumnSearch + ProductsList._SortMode);
                        ProductsList.dv.DataSource = d1.Tables["Product"];



                        // Linear scan for the saved ProductId. The match becomes the current cell
                        // and is scrolled to the top; with no match the grid keeps its default
                        // position.
                        for (int i = 0; i < ProductsList.dv.RowCount; i++)
                        {
                            if (Convert.ToInt32(ProductsList.dv.Rows[i].Cells["ProductId"].Value) == ProductAnbar_Data.ProductId)
                            {
                                ProductsList.dv.CurrentCell = ProductsList.dv.Rows[i].Cells[ProductsList.ColumnSearch];
                                ProductsList.dv.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }
                        d1 = null;

                    }
                    Close();

                }
            }
            else
            {
                if (MessageBox.Show("آیا می خواهید بدون ذخیره ، خارج شوید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    _Error = false;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Clears only the name's error, yet sets _Error false even if other fields still fail; the
        /// next save click checks them all again.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox_KhadamatName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_KhadamatName, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the service name.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_KhadamatName.Select();
            }
        }

        /// <summary>
        /// Enter moves focus from the name to the product code.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_ProductCode.Select();
            }
        }

        /// <summary>
        /// Enter moves focus to the price.
        /// </summary>
        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_Price.Select();
            }
        }

        /// <summary>
        /// Enter moves focus to the active checkbox.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                checkBox_IsActive.Select();
            }
        }

        /// <summary>
        /// Enter moves focus to the description.
        /// </summary>
        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Tozihat.Select();
            }
        }

        /// <summary>
        /// Enter moves focus to uiButton1.
        /// </summary>
        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Moves the list's current cell to the last row and loads that row's Product_Anbar record.
        /// The form is filled only when Model holds the service marker. Otherwise the list moves
        /// but the form keeps showing the previous record, with NewMode already false.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductsList.dv.CurrentRow != null)
            {
                if (ProductsList.dv.RowCount > 0)
                {
                    NewMode = false;

                    ProductsList.dv.CurrentCell = ProductsList.dv.Rows[ProductsList.dv.RowCount - 1].Cells[ProductsList.ColumnSearch];
                    int AnbarId = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["AnbarId"].Value);
                    int ProductId = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["ProductId"].Value);

                    Product_AnbarDATA TProduct = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);

                    if (TProduct.TheProduct.Model == "#*Not_Article*#")
                    {
                        NewMode = false;
                        this.ProductAnbar_Data = TProduct;
                        FillForm();
                    }
                }
            }
        }

        /// <summary>
        /// Moves one row down. Nothing happens on the last row, e.g. index 9 of 10 rows. The marker
        /// check is the same as for Last.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductsList.dv.CurrentRow != null)
            {
                int index = ProductsList.dv.CurrentRow.Index;

                if (index < ProductsList.dv.RowCount - 1)
                {
                    NewMode = false;
                    ProductsList.dv.CurrentCell = ProductsList.dv.Rows[index + 1].Cells[ProductsList.ColumnSearch];
                    int AnbarId = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["AnbarId"].Value);
                    int ProductId = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["ProductId"].Value);

                    Product_AnbarDATA TProduct = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);

                    if (TProduct.TheProduct.Model == "#*Not_Article*#")
                    {
                        NewMode = false;
                        this.ProductAnbar_Data = TProduct;
                        FillForm();
                    }
                }
            }
        }

        /// <summary>
        /// Moves one row up. Nothing happens on row 0.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductsList.dv.CurrentRow != null)
            {
                int index = ProductsList.dv.CurrentRow.Index;

                if (index > 0)
                {
                    NewMode = false;
                    ProductsList.dv.CurrentCell = ProductsList.dv.Rows[index - 1].Cells[ProductsList.ColumnSearch];
                    int AnbarId = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["AnbarId"].Value);
                    int ProductId = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["ProductId"].Value);

                    Product_AnbarDATA TProduct = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);

                    if (TProduct.TheProduct.Model == "#*Not_Article*#")
                    {
                        NewMode = false;
                        this.ProductAnbar_Data = TProduct;
                        FillForm();
                    }
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 and loads it under the same marker rule.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductsList.dv.CurrentRow != null)
            {
                if (ProductsList.dv.RowCount > 0)
                {
                    NewMode = false;

                    ProductsList.dv.CurrentCell = ProductsList.dv.Rows[0].Cells[ProductsList.ColumnSearch];
                    int AnbarId = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["AnbarId"].Value);
                    int ProductId = Convert.ToInt32(ProductsList.dv.CurrentRow.Cells["ProductId"].Value);

                    Product_AnbarDATA TProduct = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);

                    if (TProduct.TheProduct.Model == "#*Not_Article*#")
                    {
                        NewMode = false;
                        this.ProductAnbar_Data = TProduct;
                        FillForm();
                    }
                }
            }
        }


    }
}
