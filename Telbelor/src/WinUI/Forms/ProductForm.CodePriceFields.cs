/*
 * Handles the product form's code, price, tax and unit fields, and keeps a shared preview box up
 * to date. button_AutoCode_Click builds a product code in one of two ways, chosen by software
 * settings: it joins formula segments from ProductAutoCodeSettingDA, or it asks m_ProductDA for a
 * code. button_SubUOMEdit_Click checks an edited sub-unit code against other products, other codes
 * and other sub-units before it updates the record and rebinds dataGridView1. Many Enter,
 * TextChanged and hover handlers write a formatted copy of a field into textBox_Preview, so
 * whichever event ran last decides what the box shows. While _IsFirstDoreh is true, the average
 * and last purchase price boxes copy each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Collections;
using System.Data.SqlClient;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Janus.Windows.GridEX.EditControls;
using System.IO.Ports;
using SolriVel;
using NewDLL;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using PosInterface;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductForm : BaseForm1
    {


        #region ******* کد کالا ********
        /// <summary>
        /// Does nothing unless a warehouse, a main group and a subgroup are all selected. When the
        /// UseFormulForAutoProductCode setting is on, the code is assembled from the formula rows.
        /// Otherwise m_ProductDA produces it, and in that case the AutoProductCodeSumSameInSubGroup
        /// setting picks which data-access call is used.
        /// </summary>
        private void button_AutoCode_Click(object sender, EventArgs e)
        {
            if (comboBox_Anbar.SelectedValue != null)
            {
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("UseFormulForAutoProductCode"))
                        {
                            ProductAutoCodeSettingDA m_ProductAutoCodeSettingDA = new ProductAutoCodeSettingDA();
                            // The rows are read fresh on each click, and their order in this list
                            // is the order in which segments are added to the code.
                            IList<ProductAutoCodeSettingDATA> ProductAutoCodeSettingDATA_List = m_ProductAutoCodeSettingDA.FindDATA();
                            if (ProductAutoCodeSettingDATA_List.Count > 0)
                            {
                                // The code is built by plain concatenation. A row whose Name
                                // matches no branch below, or whose IsSelect is false, adds
                                // nothing.
                                string m_ProductCode = "";
                                for (int i = 0; i < ProductAutoCodeSettingDATA_List.Count; i++)
                                {

                                    // Each text segment is fitted to the row's Length. A shorter
                                    // value gets leading zeros, and a longer one keeps its
                                    // leftmost characters. Example with Length 4: "12" becomes
                                    // "0012" and "123456" becomes "1234".
                                    if (ProductAutoCodeSettingDATA_List[i].Name == "CountryCode" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        string partCode = label_CountryCode.Text;
                                        if (partCode.Length < ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            // The number of zeros needed is the configured Length
                                            // minus the current length. For example, 4 - 2 = 2
                                            // gives "00".
                                            int no = ProductAutoCodeSettingDATA_List[i].Length - partCode.Length;
                                            string strPlus = new string('0', no);
                                            m_ProductCode += strPlus + partCode;
                                        }
                                        else if (partCode.Length > ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            string trimmedPart = partCode.Substring(0, ProductAutoCodeSettingDATA_List[i].Length);
                                            m_ProductCode += trimmedPart;
                                        }
                                        else
                                        {
                                            m_ProductCode += partCode;
                                        }
                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "TaminkonandehCode" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        // Uses the same pad-or-cut rule as the country segment,
                                        // applied to the text typed in textBox_TaminKonandeh.
                                        string partCode = textBox_TaminKonandeh.Text;
                                        if (partCode.Length < ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            int no = ProductAutoCodeSettingDATA_List[i].Length - partCode.Length;
                                            string strPlus = new string('0', no);
                                            m_ProductCode += strPlus + partCode;
                                        }
                                        else if (partCode.Length > ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            string trimmedPart = partCode.Substring(0, ProductAutoCodeSettingDATA_List[i].Length);
                                            m_ProductCode += trimmedPart;
                                        }
                                        else
                                        {
                                            m_ProductCode += partCode;
                                        }
                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "PurchasePrice" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        // The count of right-hand digits to drop is read through
                                        // GetIdByName under the NoOfDigitDeleteFromRigthPrice
                                        // setting. It is read again for each price row.
                                        int NoOfDigit = m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice");

                                        decimal price_decim;
                                        // '/' is accepted as a decimal separator. If the text does
                                        // not parse, the whole generation stops with a message,
                                        // and textBox_ProductCode keeps its old value.
                                        if (!decimal.TryParse(textBox_LastPurcachsePrice.Text.Replace('/', '.'), out price_decim))
                                        {
                                            MessageBox.Show("برای کد اتوماتیک ، کدی تولید نشد");
                                            return;
                                        }
                                        // The price is rounded to a whole number before it is
                                        // turned into a string. decimal.Round defaults to rounding
                                        // half to even, so 12344.5 gives "12344" and 12345.5 gives
                                        // "12346".
                                        string price = Convert.ToString(decimal.Round(price_decim));
                                        // Drops NoOfDigit characters from the right, but only when
                                        // the string is longer than that. Example with NoOfDigit
                                        // 2: "12346" becomes "123". A string such as "45" stays as
                                        // it is.
                                        if (price.Length > NoOfDigit)
                                        {
                                            price = price.Substring(0, price.Length - NoOfDigit);
                                        }

                                        // The trimmed price is then fitted to Length. For example,
                                        // "123" with Length 5 becomes "00123", and with Length 2
                                        // it becomes "12".
                                        if (price.Length < ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            int no = ProductAutoCodeSettingDATA_List[i].Length - price.Length;
                                            string strPlus = new string('0', no);
                                            m_ProductCode += strPlus + price;
                                        }
                                        else if (price.Length > ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            string trimmedPart = price.Substring(0, ProductAutoCodeSettingDATA_List[i].Length);
                                            m_ProductCode += trimmedPart;
                                        }
                                        else
                                        {
                                            m_ProductCode += price;
                                        }

                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "SalePrice" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        int NoOfDigit = m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice");

                                        // The sale price goes through no parse and no rounding.
                                        // The value is converted with Convert.ToString and then
                                        // trimmed and fitted by the same steps as the purchase
                                        // price.
                                        string price = Convert.ToString(numericEditBox_SalePrice.Value);
                                        if (price.Length > NoOfDigit)
                                        {
                                            price = price.Substring(0, price.Length - NoOfDigit);
                                        }
                                        if (price.Length < ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            int no = ProductAutoCodeSettingDATA_List[i].Length - price.Length;
                                            string strPlus = new string('0', no);
                                            m_ProductCode += strPlus + price;
                                        }
                                        else if (price.Length > ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            string trimmedPart = price.Substring(0, ProductAutoCodeSettingDATA_List[i].Length);
                                            m_ProductCode += trimmedPart;
                                        }
                                        else
                                        {
                                            m_ProductCode += price;
                                        }

                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "ProductMainGroupCode" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        // Fits the main group code shown in
                                        // label_ProductMainGroupCode with the pad-or-cut rule.
                                        string partCode = label_ProductMainGroupCode.Text;
                                        if (partCode.Length < ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            int no = ProductAutoCodeSettingDATA_List[i].Length - partCode.Length;
                                            string strPlus = new string('0', no);
                                            m_ProductCode += strPlus + partCode;
                                        }
                                        else if (partCode.Length > ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            string trimmedPart = partCode.Substring(0, ProductAutoCodeSettingDATA_List[i].Length);
                                            m_ProductCode += trimmedPart;
                                        }
                                        else
                                        {
                                            m_ProductCode += partCode;
                                        }
                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "ProductSubGroupCode" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        // Fits the subgroup code shown in
                                        // label_ProductSubGroupCode with the same rule.
                                        string partCode = label_ProductSubGroupCode.Text;
                                        if (partCode.Length < ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            int no = ProductAutoCodeSettingDATA_List[i].Length - partCode.Length;
                                            string strPlus = new string('0', no);
                                            m_ProductCode += strPlus + partCode;
                                        }
                                        else if (partCode.Length > ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            string trimmedPart = partCode.Substring(0, ProductAutoCodeSettingDATA_List[i].Length);
                                            m_ProductCode += trimmedPart;
                                        }
                                        else
                                        {
                                            m_ProductCode += partCode;
                                        }
                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "TaminkonandehBarcode" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        // Padding works as for the other segments, but the cut
                                        // differs (see below).
                                        string partCode = textBox_TaminkonandehBarcode.Text;
                                        if (partCode.Length < ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            int no = ProductAutoCodeSettingDATA_List[i].Length - partCode.Length;
                                            string strPlus = new string('0', no);
                                            m_ProductCode += strPlus + partCode;
                                        }
                                        else if (partCode.Length > ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            // A barcode that is too long keeps its rightmost
                                            // characters, unlike the other segments. Example with
                                            // Length 4: "1234567" becomes "4567".
                                            string trimmedPart = partCode.Substring(partCode.Length - ProductAutoCodeSettingDATA_List[i].Length, ProductAutoCodeSettingDATA_List[i].Length);
                                            m_ProductCode += trimmedPart;
                                        }
                                        else
                                        {
                                            m_ProductCode += partCode;
                                        }
                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "BrandCode" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        // The brand code from label_BrandCode is fitted by the
                                        // left-keeping rule.
                                        string partCode = label_BrandCode.Text;
                                        if (partCode.Length < ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            int no = ProductAutoCodeSettingDATA_List[i].Length - partCode.Length;
                                            string strPlus = new string('0', no);
                                            m_ProductCode += strPlus + partCode;
                                        }
                                        else if (partCode.Length > ProductAutoCodeSettingDATA_List[i].Length)
                                        {
                                            string trimmedPart = partCode.Substring(0, ProductAutoCodeSettingDATA_List[i].Length);
                                            m_ProductCode += trimmedPart;
                                        }
                                        else
                                        {
                                            m_ProductCode += partCode;
                                        }
                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "ProductSizeCode" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        // The size value is appended as it is, with no padding and
                                        // no Length check. Nothing is added when no size is
                                        // selected.
                                        if (comboBox_ProductSize.SelectedValue != null)
                                        {
                                            m_ProductCode += Convert.ToString(comboBox_ProductSize.SelectedValue);
                                        }
                                    }

                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "ProductColorCode" && ProductAutoCodeSettingDATA_List[i].IsSelect)
                                    {
                                        if (comboBox_ProductColor.SelectedValue != null)
                                        {
                                            // A Length of exactly 3 appends the full color value.
                                            // Any other Length drops the first character, so "012"
                                            // becomes "12".
                                            if (ProductAutoCodeSettingDATA_List[i].Length == 3)
                                            {
                                                m_ProductCode += Convert.ToString(comboBox_ProductColor.SelectedValue);
                                            }
                                            else
                                            {
                                                m_ProductCode += Convert.ToString(comboBox_ProductColor.SelectedValue).Substring(1);
                                            }
                                        }
                                    }
                                    else if (ProductAutoCodeSettingDATA_List[i].Name == "ProductId" && ProductAutoCodeSettingDATA_List[i].IsSelect && !NewMode)
                                    {
                                        // Appended only when an existing product is being edited
                                        // (NewMode is false), with no padding.
                                        string ProductId = ProductAnbar_Data.TheProduct.ProductId.ToString();
                                        m_ProductCode += ProductId;
                                    }
                                }
                                // Produces a message and leaves the product code untouched when no
                                // row added anything.
                                if (m_ProductCode.Length == 0)
                                {
                                    MessageBox.Show("برای کد اتوماتیک ، کدی تولید نشد");
                                    return;
                                }
                                // When YektaNumberInAutoCode is on, Insert is called with the
                                // current user's id, and the returned number is appended to the
                                // code. That call has already run by the time the 50-character
                                // check below is made.
                                bool tt1 = m_SoftwareSettingDA.GetBoolByName("YektaNumberInAutoCode");
                                if (tt1)
                                {

                                    YektaNumberInAutoBarcodeDA m_YektaNumberInAutoBarcodeDA = new YektaNumberInAutoBarcodeDA();
                                    int no_yekta = m_YektaNumberInAutoBarcodeDA.Insert(HomePage.CurrentUser_Data.UserId);
                                    m_ProductCode += no_yekta.ToString();
                                }
                                // When CreateEvenBarcodeInAutoCode is on, an odd-length code gets
                                // a trailing "0". For example, "12345" becomes "123450", while
                                // "1234" is left alone.
                                bool tt = m_SoftwareSettingDA.GetBoolByName("CreateEvenBarcodeInAutoCode");
                                if (tt && m_ProductCode.Length % 2 != 0)
                                {
                                    m_ProductCode += "0";
                                }
                                // Only codes of 50 characters or fewer are written to
                                // textBox_ProductCode. A longer code shows a message and the text
                                // box keeps its previous value.
                                if (m_ProductCode.Length <= 50)
                                {
                                    textBox_ProductCode.Text = m_ProductCode;
                                    return;
                                }
                                MessageBox.Show("طول بارکد تولید شده از حد مجاز 50 رقم بیشتر شده است لطفا فرمول را اطلاخ نمایید ");
                                return;
                            }
                            // Reached when the formula table has no rows.
                            MessageBox.Show("فرمولی تعریف نشده است ");
                            return;
                        }


                        // This is the non-formula path. The setting chooses between a per-product
                        // call and a call keyed only on the subgroup.
                        bool tt2 = m_SoftwareSettingDA.GetBoolByName("AutoProductCodeSumSameInSubGroup");
                        if (!tt2)
                        {
                            if (!NewMode)
                            {
                                // When editing, the product's own id is passed along with the main
                                // group and subgroup ids.
                                textBox_ProductCode.Text = m_ProductDA.RetAutoProductCode(ProductAnbar_Data.ProductId, Convert.ToInt32(comboBox_MainGroup.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            }
                            else
                            {
                                // New products use the overload that takes only the group ids.
                                textBox_ProductCode.Text = m_ProductDA.RetAutoProductCode(Convert.ToInt32(comboBox_MainGroup.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            }
                        }
                        else
                        {
                            // This call is given just the selected subgroup id. The main group and
                            // product id are not used.
                            textBox_ProductCode.Text = m_ProductDA.RetAutoProductCode_SumSameInProductSubGroup(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        }
                    }
                }
            }
        }

        #endregion

        #region واحدهای فرعی
        /// <summary>
        /// Sends the cells of columns 4, 7 and 8 through FixedMyNumber. The columns are matched by
        /// position, so if the grid's columns are reordered, different cells get formatted.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 4 || e.ColumnIndex == 7 || e.ColumnIndex == 8)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        #endregion

        #region ***** تکست ادیت خرید و فروش *******

        private void textBox_AvePurcachsePrice_TextChanged(object sender, EventArgs e)
        {
            // While _IsFirstDoreh is true, the last purchase price copies the average.
            // textBox_LasePurcachsePrice_TextChanged copies the other way, so the two boxes stay
            // in sync.
            if (_IsFirstDoreh) { textBox_LastPurcachsePrice.Text = textBox_AvePurcachsePrice.Text; }
            // The preview shows the formatted average, and a blank average clears the preview.
            if (textBox_AvePurcachsePrice.Text.Trim() != "") { textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_AvePurcachsePrice.Text); }
            else if (textBox_AvePurcachsePrice.Text.Trim() == "") { textBox_Preview.Text = ""; }
        }
        #endregion

        #region ********* درصد تخفیف و ارزش سند *******

        /// <summary>
        /// Pressing Enter moves focus to the sale price when it is editable, and to textBox_Exist
        /// when it is read-only.
        /// </summary>
        private void numericEditBox_DarsadOfKharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numericEditBox_SalePrice.ReadOnly == false)
                {
                    numericEditBox_SalePrice.Select();
                    return;
                }
                else if (numericEditBox_SalePrice.ReadOnly == true)
                {
                    textBox_Exist.Select();
                    return;
                }
            }
        }



        /// <summary>
        /// Typed '-' and '+' characters are swallowed, so a sign cannot be entered from the
        /// keyboard.
        /// </summary>
        private void numericEditBox_DarsadOfKharid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }






        private void numericEditBox_DarsadOfKharid_ValueChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_WithDiscount_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion






        #region ********* ویرایش واحدهای فرعی *******
        /// <summary>
        /// Works on the current grid row only. It loads the stored sub-unit by the row's Pro_UOMId
        /// and opens SubUOMFrom with the product's Exist value. Nothing changes unless the dialog
        /// returns OK.
        /// </summary>
        private void button_SubUOMEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int pro_UOMId = 0;
                pro_UOMId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Pro_UOMId"].Value);
                Pro_UOMDATA pro_UOMDATA = m_Pro_UOMDA.GetById(pro_UOMId);
                SubUOMFrom fm = new SubUOMFrom(pro_UOMDATA, ProductAnbar_Data.Exist);
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    Pro_UOMDATA myPro_UOMDATA = fm.myPro_UOMDATA;
                    // Copies the stored ProductId so that the edited record stays attached to the
                    // same product.
                    myPro_UOMDATA.ProductId = pro_UOMDATA.ProductId;


                    // New data-access objects replace the form's fields before the duplicate
                    // checks run.
                    m_ProductDA = new ProductDA();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();

                    // A nonzero result is passed to GetById further down as a product id. So each
                    // check returns 0 when no other product uses the code, and otherwise returns
                    // the id of a product that does.
                    int No_Product_Code_In_ProductDA = m_ProductDA.FindProductCodesInProductTable(myPro_UOMDATA.ProductCode, myPro_UOMDATA.ProductId);

                    //بررسی تکراری بودن کد  در کالا , سایر کدها,واحد فرعی
                    int No_Product_Code_In_ProductCodesDA = m_ProductCodeDA.FindProductCodesInProductCodesTable(myPro_UOMDATA.ProductCode, myPro_UOMDATA.ProductId);
                    int No_Product_Code_In_Pro_UOMDA = m_Pro_UOMDA.FindProductCodesInProUOMTable(myPro_UOMDATA.ProductCode, myPro_UOMDATA.ProductId);
                    // When no other product uses the code, it is also checked against this
                    // product's own main code, its other codes and its other sub-units. A hit
                    // stores this product's own id, so the same confirmation prompt appears.
                    if (No_Product_Code_In_ProductDA == 0 && No_Product_Code_In_ProductCodesDA == 0 && No_Product_Code_In_Pro_UOMDA == 0)
                    {
                        // A blank code never counts as a match here, and the same holds in the
                        // loops below.
                        if (myPro_UOMDATA.ProductCode.Trim() != "" && myPro_UOMDATA.ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                        {
                            No_Product_Code_In_ProductDA = ProductAnbar_Data.ProductId;
                        }
                        else
                        {
                            IList<ProductCodeDTO> m_ProductCodeDTO_List = m_ProductCodeDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                            for (int i = 0; i < m_ProductCodeDTO_List.Count; i++)
                            {
                                if (myPro_UOMDATA.ProductCode == m_ProductCodeDTO_List[i].ProductCode && myPro_UOMDATA.ProductCode.Trim() != "")
                                {
                                    No_Product_Code_In_ProductCodesDA = ProductAnbar_Data.ProductId;
                                    break;
                                }
                            }
                            // Other sub-units are searched only when none of this product's other
                            // codes matched.
                            if (No_Product_Code_In_ProductCodesDA == 0)
                            {
                                IList<Pro_UOMDTO> m_ProductCodeDTO_List2 = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                for (int i = 0; i < m_ProductCodeDTO_List2.Count; i++)
                                {
                                    // The row being edited is skipped by comparing Pro_UOMId.
                                    // Without that, saving a unit whose code has not changed would
                                    // always count as a duplicate.
                                    if (myPro_UOMDATA.ProductCode == m_ProductCodeDTO_List2[i].ProductCode && myPro_UOMDATA.ProductCode.Trim() != "" && m_ProductCodeDTO_List2[i].Pro_UOMId != pro_UOMId)
                                    {
                                        No_Product_Code_In_Pro_UOMDA = ProductAnbar_Data.ProductId;
                                        break;
                                    }
                                }
                            }
                        }



                        // No duplicate anywhere: save, rebind the grid and put the cursor back on
                        // the same row.
                        if (No_Product_Code_In_ProductDA == 0 && No_Product_Code_In_ProductCodesDA == 0 && No_Product_Code_In_Pro_UOMDA == 0)
                        {


                            m_Pro_UOMDA.Update(myPro_UOMDATA);
                            // The row index is read before the DataSource is replaced, because
                            // rebinding changes the current row. The index is then reused on the
                            // new rows.
                            int row_index = dataGridView1.CurrentRow.Index;
                            dataGridView1.DataSource = m_Pro_UOMDA.FindDTO2(" where ProductId=" + pro_UOMDATA.ProductId, ProductAnbar_Data.Exist);

                            dataGridView1.CurrentCell = dataGridView1.Rows[row_index].Cells["UOMName"];
                        }
                    }
                    // Only one prompt is shown, chosen in this order: main product code, then
                    // other codes, then sub-units. Answering Yes saves the edit anyway, and
                    // answering No discards it.
                    if (No_Product_Code_In_ProductDA > 0)
                    {
                        // The prompt names the product whose main code already holds this value.
                        ProductData pro_code = m_ProductDA.GetById(No_Product_Code_In_ProductDA);
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText += "مکان دیده شده قسمت مشخصات اصلی در کالای   " + pro_code.ProductName;
                        DialogResult myres = MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        if (myres == DialogResult.Yes)
                        {
                            m_Pro_UOMDA.Update(myPro_UOMDATA);
                            int row_index = dataGridView1.CurrentRow.Index;
                            dataGridView1.DataSource = m_Pro_UOMDA.FindDTO2(" where ProductId=" + pro_UOMDATA.ProductId, ProductAnbar_Data.Exist);
                            dataGridView1.CurrentCell = dataGridView1.Rows[row_index].Cells["UOMName"];
                        }
                    }
                    else if (No_Product_Code_In_ProductCodesDA > 0)
                    {
                        // The prompt names the product found through the other-codes table.
                        ProductData pro_code = m_ProductDA.GetById(No_Product_Code_In_ProductCodesDA);
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText += "مکان دیده شده قسمت سایر کدها در کالای   " + pro_code.ProductName;
                        DialogResult myres = MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        if (myres == DialogResult.Yes)
                        {
                            m_Pro_UOMDA.Update(myPro_UOMDATA);
                            int row_index = dataGridView1.CurrentRow.Index;
                            dataGridView1.DataSource = m_Pro_UOMDA.FindDTO2(" where ProductId=" + pro_UOMDATA.ProductId, ProductAnbar_Data.Exist);
                            dataGridView1.CurrentCell = dataGridView1.Rows[row_index].Cells["UOMName"];
                        }
                    }
                    else if (No_Product_Code_In_Pro_UOMDA > 0)
                    {
                        // The prompt names the product found through the sub-unit table. This can
                        // be this same product when another of its sub-units has the code.
                        ProductData pro_code = m_ProductDA.GetById(No_Product_Code_In_Pro_UOMDA);
                        string messageBoxText = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                        messageBoxText += "مکان دیده شده قسمت واحدهای فرعی در کالای   " + pro_code.ProductName;
                        DialogResult myres = MsgBox.ShowMessage(0, messageBoxText, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        if (myres == DialogResult.Yes)
                        {
                            m_Pro_UOMDA.Update(myPro_UOMDATA);
                            int row_index = dataGridView1.CurrentRow.Index;
                            dataGridView1.DataSource = m_Pro_UOMDA.FindDTO2(" where ProductId=" + pro_UOMDATA.ProductId, ProductAnbar_Data.Exist);

                            dataGridView1.CurrentCell = dataGridView1.Rows[row_index].Cells["UOMName"];
                        }
                    }
                }
            }
        }
        #endregion
























        private void numericEditBox_DarsadOfKharid_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Turns the scale-related controls on or off together with checkBox_Tarazoee.
        /// </summary>
        private void checkBox_Tarazoee_CheckedChanged(object sender, EventArgs e)
        {
            label_WeightUnit.Enabled = checkBox_Tarazoee.Checked;
            radioButton_VazniDibal.Enabled = checkBox_Tarazoee.Checked;
            radioButton_TedadiDibal.Enabled = checkBox_Tarazoee.Checked;
            label_Plu_No.Enabled = checkBox_Tarazoee.Checked;
            integerUpDown_Plu_No.Enabled = checkBox_Tarazoee.Checked;
            integerUpDown_PLUKey.Enabled = checkBox_Tarazoee.Checked;
            integerUpDown_SectionOfDibal.Enabled = checkBox_Tarazoee.Checked;
            comboBox_PagePLU.Enabled = checkBox_Tarazoee.Checked;

            // The barcode-for-scale controls are enabled only when the scale box is checked and
            // radioButton_TedadiDibal is selected.
            if (checkBox_Tarazoee.Checked && radioButton_TedadiDibal.Checked)
            {
                label_BarcodeForScale.Enabled = true;
                textBox_BarcodeForScale.Enabled = true;
                button_DefineInSayerCodeha.Visible = true;
                button_AutoCode2.Enabled = true;
                button_ManualEAN13.Enabled = true;
            }
            else
            {
                label_BarcodeForScale.Enabled = false;
                textBox_BarcodeForScale.Enabled = false;
                button_DefineInSayerCodeha.Visible = false;
                button_AutoCode2.Enabled = false;
                button_ManualEAN13.Enabled = false;
            }

            // In new mode, button_DefineInSayerCodeha is hidden, whatever the two checks above
            // decided.
            if (NewMode)
            {
                button_DefineInSayerCodeha.Visible = false;
            }

            // Unchecking the box resets the PLU number, the PLU key and the section to 0, so old
            // values are not kept for a product that no longer uses a scale.
            if (!checkBox_Tarazoee.Checked)
            {
                integerUpDown_Plu_No.Value = 0;
                integerUpDown_PLUKey.Value = 0;
                integerUpDown_SectionOfDibal.Value = 0;
            }
        }

        #region NumericEditBox_PluNo
        /// <summary>
        /// The same sign-blocking rule as the percentage box: '-' and '+' are swallowed.
        /// </summary>
        private void numericEditBox_PluNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }
        #endregion
        #region ********** واحد مبنا **********

        private void textBox_Exist2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '.', '/' and backspace (code 8). char.IsNumber also accepts
            // non-ASCII digits such as Arabic-Indic ones.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void textBox_Exist2_Validated(object sender, EventArgs e)
        {
            // Validated runs only after Validating has not cancelled, so the text passed to
            // FixedMyNumber is either blank-replaced "0" or text that parsed.
            textBox_Exist2.Text = m_CommonDA.FixedMyNumber(textBox_Exist2.Text);
        }

        private void textBox_Exist2_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_Exist2.Text.Trim() != "")
            {
                try
                {
                    // '/' is treated as a decimal point. If the conversion throws, the exception
                    // message is shown and e.Cancel keeps focus in the box until the value is
                    // fixed.
                    Convert.ToDecimal(textBox_Exist2.Text.Replace('/', '.'));
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                    e.Cancel = true;
                }

            }
            else if (textBox_Exist2.Text.Trim() == "")
            {
                // A blank entry is stored as "0" rather than left empty.
                textBox_Exist2.Text = "0";
            }
        }

        #endregion
        #region ********** کلکس ظرف **********
        /// <summary>
        /// Checking the box enables the second-unit controls and reloads the units from
        /// m_UOMDA.FindUOM. textBox_Exist2 becomes editable only while _IsFirstDoreh is true.
        /// </summary>
        private void checkBox_UOM2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_UOM2.Checked)
            {

                comboBox_UOM2.Enabled = true;
                label_UOM2Value.Enabled = true;
                textBox_UOM2Value.Enabled = true;

                label_Exist2.Enabled = true;
                if (_IsFirstDoreh)
                {
                    textBox_Exist2.Enabled = true;
                }
                System.Data.DataSet ds2 = new System.Data.DataSet();

                ds2 = m_UOMDA.FindUOM();

                // The combo is bound to the "UOM" table of the returned DataSet, showing UOMName
                // and using UOMId as the value.
                comboBox_UOM2.DataSource = ds2.Tables["UOM"];
                comboBox_UOM2.DisplayMember = "UOMName";
                comboBox_UOM2.ValueMember = "UOMId";

                ds2 = null;


            }
            else
            {
                // Unchecking the box resets the second-unit stock to "0" only while _IsFirstDoreh
                // is true. The controls are disabled either way.
                if (_IsFirstDoreh)
                {
                    textBox_Exist2.Text = "0";
                }
                comboBox_UOM2.Enabled = false;
                label_Exist2.Enabled = false;
                label_UOM2Value.Enabled = false;
                textBox_UOM2Value.Enabled = false;
                textBox_Exist2.Enabled = false;
                textBox_UOM2Value.Enabled = false;

            }
        }

        private void comboBox_UOM2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through to the combo.
            if (e.KeyChar == 13)
            {

                return;
            }
            else
            {
                // Every other key is swallowed and opens UOMList, seeded with the typed character.
                e.Handled = true;
                UOMList fm = new UOMList(e.KeyChar.ToString());

                // On OK, the unit list is reloaded and the unit chosen in the dialog is selected
                // when the dialog returns one.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet ds1 = new System.Data.DataSet();

                    ds1 = m_UOMDA.FindUOM();

                    comboBox_UOM2.DataSource = ds1.Tables["UOM"];
                    comboBox_UOM2.DisplayMember = "UOMName";
                    comboBox_UOM2.ValueMember = "UOMId";
                    if (fm.UOM_Data != null)
                    {
                        comboBox_UOM2.SelectedValue = fm.UOM_Data.UOMId;
                    }
                    ds1 = null;

                }
                else
                {
                    // On cancel, the list is still reloaded, and no unit is selected by this code.
                    System.Data.DataSet ds1 = new System.Data.DataSet();

                    ds1 = m_UOMDA.FindUOM();

                    comboBox_UOM2.DataSource = ds1.Tables["UOM"];
                    comboBox_UOM2.DisplayMember = "UOMName";
                    comboBox_UOM2.ValueMember = "UOMId";
                    ds1 = null;
                }
            }
        }

        /// <summary>
        /// The same rule as textBox_Exist2: '/' counts as a decimal point, unparseable text shows
        /// the error and keeps focus, and blank becomes "0".
        /// </summary>
        private void textBox_UOM2Value_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_UOM2Value.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textBox_UOM2Value.Text.Replace('/', '.'));
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                    e.Cancel = true;
                }

            }
            else if (textBox_UOM2Value.Text.Trim() == "")
            {
                textBox_UOM2Value.Text = "0";
            }
        }
        #endregion

        #region ************ سهم ویسنه و مالیات و عوارض ************
        /// <summary>
        /// Values above 100 are clamped to 100. There is no lower bound here. A blank entry becomes
        /// "0", and unparseable text shows an error and keeps focus.
        /// </summary>
        private void numericEditBox_SahmVaseteh_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_SahmVaseteh.Text.Trim() != "")
            {
                try
                {
                    // Example: "150" is replaced with "100", while "99/5" parses as 99.5 and is
                    // left as typed.
                    if (Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.')) > 100) { textBox_SahmVaseteh.Text = "100"; }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_SahmVaseteh.Text = "0";
            }
        }

        private void textBox_Maliat_Validating(object sender, CancelEventArgs e)
        {

            // Follows the same rule as the share box: above 100 is set to "100", bad text cancels
            // with a message, and blank becomes "0".
            if (textBox_Maliat.Text.Trim() != "")
            {
                try
                {
                    decimal maliat = Convert.ToDecimal(textBox_Maliat.Text.Replace('/', '.'));
                    if (maliat > 100) { textBox_Maliat.Text = "100"; }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                    e.Cancel = true;
                }

            }
            else if (textBox_Maliat.Text.Trim() == "")
            {
                textBox_Maliat.Text = "0";
            }

        }

        private void textBox_Avarez_Validating(object sender, CancelEventArgs e)
        {
            // The fee box follows the same parse, clamp-to-100 and blank-to-"0" rule as the tax
            // box.
            if (textBox_Avarez.Text.Trim() != "")
            {
                try
                {
                    decimal avarez = Convert.ToDecimal(textBox_Avarez.Text.Replace('/', '.'));
                    if (avarez > 100) { textBox_Avarez.Text = "100"; }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                    e.Cancel = true;
                }

            }
            else if (textBox_Avarez.Text.Trim() == "")
            {
                textBox_Avarez.Text = "0";
            }

        }

        private void textBox_Maliat_Validated(object sender, EventArgs e)
        {
            // Reformats the tax value once validation has passed.
            textBox_Maliat.Text = m_CommonDA.FixedMyNumber(textBox_Maliat.Text);
        }

        private void textBox_Avarez_Validated(object sender, EventArgs e)
        {
            // Reformats the fee value once validation has passed.
            textBox_Avarez.Text = m_CommonDA.FixedMyNumber(textBox_Avarez.Text);
        }

        private void textBox_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same allowed-keys filter as textBox_Exist2: digits, '.', '/' and backspace.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void textBox_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void textBox_Maliat_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the tax box moves focus to the fee box.
            if (e.KeyCode == Keys.Return)
            {
                textBox_Avarez.Select();
            }
        }
        #endregion

        #region PREVIEW
        /// <summary>
        /// On entering the product code box, the preview shows the raw code without formatting.
        /// </summary>
        private void textBox_ProductCode_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = textBox_ProductCode.Text;
        }

        private void textBox_AvePurcachsePrice_Enter(object sender, EventArgs e)
        {

            textBox_Preview.Visible = true;
            // On entering the average price box, the preview shows the price formatted through
            // FixedMyNumber.
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_AvePurcachsePrice.Text);
        }

        private void textBox_LasePurcachsePrice_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            try
            {
                // Exceptions from formatting are swallowed, so the preview becomes visible but
                // keeps whatever text it had before.
                textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_LastPurcachsePrice.Text);
            }
            catch (Exception)
            {

            }

        }
        private void numericEditBox_SalePrice_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // The N0 format gives grouping separators and no decimals, so 1234567 shows as
            // "1,234,567" under a culture that uses commas. The exact separators follow the
            // current culture.
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_SalePrice.Value);
        }

        private void textBox_Exist_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // Shows the formatted stock value.
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_Exist.Text);
        }

        private void textBox_ExistWithFori_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // Shows the formatted stock-including-sub-units value.
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_ExistWithFori.Text);
        }

        private void textBox_UOM2Value_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // Shows the formatted second-unit value.
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_UOM2Value.Text);
        }

        private void textBox_Exist2_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // Shows the formatted second-unit stock.
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_Exist2.Text);
        }

        private void textBox_ProductFanniCode_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // The technical code is previewed raw, like the product code.
            textBox_Preview.Text = textBox_ProductFanniCode.Text;
        }

        private void numericEditBox_WithDiscount_Enter(object sender, EventArgs e)
        {
        }

        private void textBox_ProductName_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // The product name is previewed as typed.
            textBox_Preview.Text = textBox_ProductName.Text;
        }

        private void textBox_ProductName_Leave(object sender, EventArgs e)
        {
            // Leaving the name box hides the preview. The other fields' Enter handlers have no
            // matching Leave handler among these.
            textBox_Preview.Visible = false;
        }

        private void textBox_Exist_MouseLeave(object sender, EventArgs e)
        {
            // Moving the mouse off the stock box hides the preview, even if a focused field had
            // made it visible.
            textBox_Preview.Visible = false;
        }

        private void textBox_Exist_MouseHover(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // Hovering the stock box shows its formatted value, replacing whatever the focused
            // field had put there.
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_Exist.Text);
        }

        private void textBox_AvePurcachsePrice_MouseHover(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // Hovering the average price box shows its formatted value.
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_AvePurcachsePrice.Text);
        }

        private void textBox_AvePurcachsePrice_MouseLeave(object sender, EventArgs e)
        {
            // Moving the mouse off the average price box hides the preview.
            textBox_Preview.Visible = false;
        }

        private void textBox_Exist_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void textBox_Exist_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void label_ExistText_MouseHover(object sender, EventArgs e)
        {
            // Hovering the stock label shows the same preview as hovering its text box.
            textBox_Preview.Visible = true;
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_Exist.Text);
        }

        private void label_ExistText_MouseLeave(object sender, EventArgs e)
        {
            // Moving the mouse off the stock label hides the preview.
            textBox_Preview.Visible = false;
        }

        private void label_AvePurcachsePrice_MouseHover(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            // Hovering the average price label shows the same preview as hovering its text box.
            textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_AvePurcachsePrice.Text);
        }

        private void label_AvePurcachsePrice_MouseLeave(object sender, EventArgs e)
        {
            // Moving the mouse off the average price label hides the preview.
            textBox_Preview.Visible = false;
        }

        private void textBox_ProductCode_TextChanged(object sender, EventArgs e)
        {

            // The preview text follows each edit, even while the preview is hidden.
            textBox_Preview.Text = textBox_ProductCode.Text;
        }

        private void textBox_LasePurcachsePrice_TextChanged(object sender, EventArgs e)
        {

            // This mirrors textBox_AvePurcachsePrice_TextChanged: while _IsFirstDoreh is true, the
            // average follows the last purchase price.
            if (_IsFirstDoreh)
            {
                textBox_AvePurcachsePrice.Text = textBox_LastPurcachsePrice.Text;
            }
            try
            {
                // Formatting errors are ignored, so a partly typed value leaves the previous
                // preview text in place.
                textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_LastPurcachsePrice.Text);
            }
            catch (Exception)
            {

            }
        }



        private void numericEditBox_SalePrice_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the sale price refreshes the preview with the N0-formatted value.
                textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_SalePrice.Value);
            }
            catch (Exception)
            {

            }
        }

        private void textBox_Exist_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Stock edits refresh the preview, and any formatting exception is ignored.
                textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_Exist.Text);
            }
            catch (Exception)
            {

            }
        }

        private void textBox_UOM2Value_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Second-unit edits refresh the preview, and any formatting exception is ignored.
                textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_UOM2Value.Text);
            }
            catch (Exception)
            {
            }
        }


        private void numericEditBox_WithDiscount_Click(object sender, EventArgs e)
        {
        }

        private void numericEditBox_WithDiscount_TextChanged(object sender, EventArgs e)
        {
        }

        private void numericEditBox_WithDiscount_ValueChanged(object sender, EventArgs e)
        {
        }


        private void textBox_ProductFanniCode_TextChanged(object sender, EventArgs e)
        {

            // Technical code edits are copied raw to the preview.
            textBox_Preview.Text = textBox_ProductFanniCode.Text;
        }

        private void numericEditBox_SalePrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change to the sale price value rewrites the preview in N0 format, so the
                // preview follows both typed and code-set values.
                textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_SalePrice.Value);
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
