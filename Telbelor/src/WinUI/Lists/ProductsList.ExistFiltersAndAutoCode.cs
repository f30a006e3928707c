/*
 * Filters the product list by its Exist column against typed numbers, rebuilds the grid's WHERE
 * text when the Anbar choice changes, steps through rows from the keyboard and regenerates product
 * codes for every listed row. Each number box goes through a KeyPress character filter, then a
 * Validating parse check that turns blank into "0", then a Validated pass through
 * m_CommonDA.FixedMyNumber. Its button then turns the text into a literal with ToSqlNumber and
 * queries m_ProductDA.FindAllProduct. The handlers share the WhereSqlMain, WhereSqlSub,
 * WhereSqlIsActive, WhereSqlAnbar and WhereExist fragments and the ColumnSearch field, and several
 * of them rewrite ColumnSearch in place. The code button loops over the grid and calls
 * CreateAutoCode, which builds a code from formula settings or asks the data layer for one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using System.Net;
using System.Globalization;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {

        /// <summary>
        /// Turns the text of an Exist filter box into a number literal for the SQL text the filter
        /// buttons build. A '/' is read as the decimal point, and the invariant culture fixes both
        /// the parse and the output, so " 12/5 " gives 12.5 and "1,250/75" gives 1250.75 whatever
        /// the machine's culture. NumberStyles.Number also accepts a leading sign. Empty or
        /// unparsable text throws, so the box must hold a number by the time a button is clicked.
        /// </summary>
        private static string ToSqlNumber (string text)
        {
            decimal value = decimal.Parse(text.Trim().Replace('/', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
            // Re-formatting the parsed decimal, rather than inserting the trimmed text, means only
            // digits, a '.' and a minus sign end up in the query string.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// On close, passes the window position and size to m_SetupNetDA.UpdateId under the current
        /// user's id, one key per value. It then copies the chosen Anbar and group selection into
        /// the _Last* and _GroupTypeSelected fields.
        /// </summary>
        private void ProductsList_FormClosed (object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductListFormWidth", this.Width);

            // Convert.ToInt32 turns a null SelectedValue into 0, so having no Anbar selected is
            // stored as 0.
            _LastAnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            // _GroupTypeSelected takes 0 for the all-groups radio, 1 for the sub group radio and 2
            // for the main group radio. When the sub group radio is checked but either combo box
            // has no value, no branch matches, and the previous mode and ids are kept.
            if (radioButton_AllGroup.Checked) { _GroupTypeSelected = 0; }
            if (radioButton_SubGroup.Checked && comboBox_SubGroup.SelectedValue != null && comboBox_MainGroup.SelectedValue != null)
            {
                _GroupTypeSelected = 1;
                // The sub group mode stores both ids. The main group mode below stores only the
                // main id and leaves _LastSubGroupId as it was.
                _LastMaingroupId = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
                _LastSubGroupId = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
            }
            if (radioButton_MainGroup.Checked && comboBox_MainGroup.SelectedValue != null)
            {
                _GroupTypeSelected = 2;
                _LastMaingroupId = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
            }
        }
        /// <summary>
        /// Enables this filter's button and text box only while its radio button is checked. The
        /// handler also runs on uncheck; the box is then disabled first, so the Focus call has no
        /// effect, because a disabled control cannot take focus.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_Mosavi.Focus();
        }
        /// <summary>
        /// Same pairing for the box whose button filters Exist below the typed value.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged (object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_Kamtar.Focus();
        }
        /// <summary>
        /// Same pairing for the box whose button filters Exist above the typed value.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged (object sender, EventArgs e)
        {
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_Bishtar.Focus();
        }
        /// <summary>
        /// The range filter enables both bound boxes and puts the cursor in the lower bound.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged (object sender, EventArgs e)
        {
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            textBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            textBox_Mabayn1.Focus();
        }

        private void radioButton_Hame_CheckedChanged (object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets through only '.', '/', characters Char.IsNumber accepts and backspace (code 8); any
        /// other keystroke is swallowed by setting Handled. Both '.' and '/' are allowed because
        /// ToSqlNumber and the Validating handlers read '/' as the decimal point. Pasted text does
        /// not pass through KeyPress; the Validating handler still checks the whole text.
        /// </summary>
        private void textBox_Mosavi_KeyPress (object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != '/' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            { e.Handled = true; }
        }

        /// <summary>
        /// Same keystroke filter as the equality box.
        /// </summary>
        private void textBox_Kamtar_KeyPress (object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != '/' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            { e.Handled = true; }
        }

        /// <summary>
        /// Same keystroke filter as the equality box.
        /// </summary>
        private void textBox_Bishtar_KeyPress (object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != '/' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            { e.Handled = true; }
        }

        /// <summary>
        /// Same keystroke filter, for the lower range bound.
        /// </summary>
        private void textBox_Mabayn1_KeyPress (object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != '/' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            { e.Handled = true; }
        }

        /// <summary>
        /// Same keystroke filter, for the upper range bound.
        /// </summary>
        private void textBox_Mabayn2_KeyPress (object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != '/' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            { e.Handled = true; }
        }

        /// <summary>
        /// Checks that the text parses as a decimal once every '/' becomes '.': "3/75" passes as
        /// 3.75, while "3/7/5" becomes "3.7.5" and fails. On failure it shows the exception message
        /// and cancels, which keeps focus in the box and stops Validated from running. Blank text
        /// is replaced with "0", so the later ToSqlNumber call has a number to parse.
        /// </summary>
        private void textBox_Mosavi_Validating (object sender, CancelEventArgs e)
        {
            if (textBox_Mosavi.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textBox_Mosavi.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_Mosavi.Text = "0";
            }
        }

        /// <summary>
        /// Same parse check as the equality box; blank becomes "0".
        /// </summary>
        private void textBox_Kamtar_Validating (object sender, CancelEventArgs e)
        {
            if (textBox_Kamtar.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textBox_Kamtar.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_Kamtar.Text = "0";
            }
        }

        /// <summary>
        /// Same parse check as the equality box; blank becomes "0".
        /// </summary>
        private void textBox_Bishtar_Validating (object sender, CancelEventArgs e)
        {
            if (textBox_Bishtar.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textBox_Bishtar.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_Bishtar.Text = "0";
            }
        }

        /// <summary>
        /// Same parse check for the lower range bound; blank becomes "0".
        /// </summary>
        private void textBox_Mabayn1_Validating (object sender, CancelEventArgs e)
        {
            if (textBox_Mabayn1.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textBox_Mabayn1.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_Mabayn1.Text = "0";
            }
        }

        /// <summary>
        /// Same parse check for the upper range bound; blank becomes "0".
        /// </summary>
        private void textBox_Mabayn2_Validating (object sender, CancelEventArgs e)
        {
            if (textBox_Mabayn2.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textBox_Mabayn2.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_Mabayn2.Text = "0";
            }
        }

        /// <summary>
        /// Runs only after Validating passed, and replaces the text with whatever
        /// m_CommonDA.FixedMyNumber returns for it.
        /// </summary>
        private void textBox_Mosavi_Validated (object sender, EventArgs e)
        {
            textBox_Mosavi.Text = m_CommonDA.FixedMyNumber(textBox_Mosavi.Text);
        }

        /// <summary>
        /// As for the equality box, only after a passing Validating.
        /// </summary>
        private void textBox_Kamtar_Validated (object sender, EventArgs e)
        {
            textBox_Kamtar.Text = m_CommonDA.FixedMyNumber(textBox_Kamtar.Text);
        }

        private void textBox_Bishtar_Validated (object sender, EventArgs e)
        {
            textBox_Bishtar.Text = m_CommonDA.FixedMyNumber(textBox_Bishtar.Text);
        }

        private void textBox_Mabayn1_Validated (object sender, EventArgs e)
        {
            textBox_Mabayn1.Text = m_CommonDA.FixedMyNumber(textBox_Mabayn1.Text);
        }

        private void textBox_Mabayn2_Validated (object sender, EventArgs e)
        {
            textBox_Mabayn2.Text = m_CommonDA.FixedMyNumber(textBox_Mabayn2.Text);
        }

        /// <summary>
        /// Shows products whose Exist equals the typed value, within the WhereSqlMain, WhereSqlSub
        /// and WhereSqlIsActive fragments. Unlike WhereSqlGrid, this clause leaves out the
        /// WhereSqlAnbar and WhereExist parts. Example: with empty fragments and "5" typed, the
        /// clause is " where (1=1)  AND Exist=5".
        /// </summary>
        private void button_Mosavi_Click (object sender, EventArgs e)
        {
            // The (1=1) seed lets every fragment begin with AND, with no check for whether it is
            // the first condition.
            string sWhereSql = " where (1=1) ";
            sWhereSql = sWhereSql + WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
            sWhereSql = sWhereSql + " AND Exist=" + ToSqlNumber(textBox_Mosavi.Text);

            // Rewrites ColumnSearch into a column reference for the ORDER BY. A ProductCode or
            // ProductFanniCode name found after position 0, that is in a prefixed form, is cut to
            // the bare column name. The size and color names, found at any position, become names
            // qualified with dbo.ProductSize and dbo.ProductColor. ColumnSearch is a field, so the
            // rewrite stays for later searches and key handlers.
            if (ColumnSearch.IndexOf("ProductCode") > 0)
            {
                ColumnSearch = "ProductCode";
            }
            if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
            {
                ColumnSearch = "ProductFanniCode";
            }
            if (ColumnSearch.IndexOf("ProductSizeName") >= 0)
            {
                ColumnSearch = "dbo.ProductSize.ProductSizeName";
            }
            if (ColumnSearch.IndexOf("ProductColorName") >= 0)
            {
                ColumnSearch = "dbo.ProductColor.ProductColorName";
            }
            // _SortMode is appended straight after the column, and the grid is bound to the
            // "Product" table of the returned DataSet.
            DataSet MyData = m_ProductDA.FindAllProduct(sWhereSql + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.DataSource = MyData.Tables["Product"];
            MyData = null;
        }

        /// <summary>
        /// Same as the equality button, but keeps rows with Exist strictly below the typed value;
        /// "0" keeps only rows with negative Exist.
        /// </summary>
        private void button_Kamtar_Click (object sender, EventArgs e)
        {
            string sWhereSql = " where (1=1) ";
            sWhereSql = sWhereSql + WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
            sWhereSql = sWhereSql + " AND Exist<" + ToSqlNumber(textBox_Kamtar.Text);

            if (ColumnSearch.IndexOf("ProductCode") > 0)
            {
                ColumnSearch = "ProductCode";
            }
            if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
            {
                ColumnSearch = "ProductFanniCode";
            }
            if (ColumnSearch.IndexOf("ProductSizeName") >= 0)
            {
                ColumnSearch = "dbo.ProductSize.ProductSizeName";
            }
            if (ColumnSearch.IndexOf("ProductColorName") >= 0)
            {
                ColumnSearch = "dbo.ProductColor.ProductColorName";
            }
            DataSet MyData = m_ProductDA.FindAllProduct(sWhereSql + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.DataSource = MyData.Tables["Product"];
            MyData = null;
        }

        /// <summary>
        /// Same as the equality button, but keeps rows with Exist strictly above the typed value;
        /// "0" keeps rows with Exist greater than zero.
        /// </summary>
        private void button_Bishtar_Click (object sender, EventArgs e)
        {
            string sWhereSql = " where (1=1) ";
            sWhereSql = sWhereSql + WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
            sWhereSql = sWhereSql + " AND Exist>" + ToSqlNumber(textBox_Bishtar.Text);

            if (ColumnSearch.IndexOf("ProductCode") > 0)
            {
                ColumnSearch = "ProductCode";
            }
            if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
            {
                ColumnSearch = "ProductFanniCode";
            }
            if (ColumnSearch.IndexOf("ProductSizeName") >= 0)
            {
                ColumnSearch = "dbo.ProductSize.ProductSizeName";
            }
            if (ColumnSearch.IndexOf("ProductColorName") >= 0)
            {
                ColumnSearch = "dbo.ProductColor.ProductColorName";
            }
            DataSet MyData = m_ProductDA.FindAllProduct(sWhereSql + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.DataSource = MyData.Tables["Product"];
            MyData = null;
        }

        /// <summary>
        /// Keeps rows with Exist between the two bounds, both inclusive: 5 and 10 give Exist&gt;=5
        /// AND Exist&lt;=10. The bounds are not swapped, so a lower bound above the upper one
        /// returns no rows.
        /// </summary>
        private void button_Mabayn_Click (object sender, EventArgs e)
        {
            string sWhereSql = " where (1=1) ";
            sWhereSql = sWhereSql + WhereSqlMain + WhereSqlSub + WhereSqlIsActive;
            sWhereSql = sWhereSql + " AND Exist>=" + ToSqlNumber(textBox_Mabayn1.Text) + " AND Exist<=" + ToSqlNumber(textBox_Mabayn2.Text);

            if (ColumnSearch.IndexOf("ProductCode") > 0)
            {
                ColumnSearch = "ProductCode";
            }
            if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
            {
                ColumnSearch = "ProductFanniCode";
            }
            if (ColumnSearch.IndexOf("ProductSizeName") >= 0)
            {
                ColumnSearch = "dbo.ProductSize.ProductSizeName";
            }
            if (ColumnSearch.IndexOf("ProductColorName") >= 0)
            {
                ColumnSearch = "dbo.ProductColor.ProductColorName";
            }
            DataSet MyData = m_ProductDA.FindAllProduct(sWhereSql + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.DataSource = MyData.Tables["Product"];
            MyData = null;
        }

        /// <summary>
        /// After the user answers OK in MsgBox.ShowMessage, re-reads each product in dataGridView1
        /// by its ProductId cell and regenerates its code through CreateAutoCode, one row at a time
        /// in grid order. Any answer other than OK leaves every product untouched.
        /// </summary>
        private void button_Catalog_Click (object sender, EventArgs e)
        {
            DialogResult m_DialogResult = MsgBox.ShowMessage(0, "آیا از اصلاح کدها مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            if (m_DialogResult != DialogResult.OK) { return; }
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // The grid must have a ProductId column; a null cell value becomes 0 through
                // Convert.ToInt32.
                int myid = Convert.ToInt32(dataGridView1.Rows[i].Cells["ProductId"].Value);
                ProductData myproduct = m_ProductDA.GetById(myid);
                if (myproduct != null)
                {
                    CreateAutoCode(myproduct);
                }
                else
                {
                    // A product that GetById does not return is reported by its id and skipped,
                    // and the loop goes on.
                    MessageBox.Show("ProductId=" + myid + " IS NULL");
                }
            }
            // Reports RowCount, which also counts the rows skipped above and the rows for which
            // CreateAutoCode returned without writing a code.
            MessageBox.Show(dataGridView1.RowCount + " Row is Update.");
        }

        /// <summary>
        /// Builds a new code for one product and writes it with m_ProductDA.UpdateProductCode. With
        /// the UseFormulForAutoProductCode setting on, the code is assembled from the formula rows
        /// of ProductAutoCodeSettingDA, and that branch always returns. Otherwise
        /// RetAutoProductCode or RetAutoProductCode_SumSameInProductSubGroup supplies the code.
        /// Settings are read on every call, so a batch from the code button re-reads them for each
        /// product.
        /// </summary>
        private void CreateAutoCode (ProductData myproduct)
        {
            bool UseMyAutoCode = m_SoftwareSettingDA.GetBoolByName("UseFormulForAutoProductCode");

            if (UseMyAutoCode)
            {
                ProductAutoCodeSettingDA MyproductAutoCodeSettingDA = new ProductAutoCodeSettingDA();
                IList<ProductAutoCodeSettingDATA> MyProductAutoCodeSettinglist = MyproductAutoCodeSettingDA.FindDATA();
                if (MyProductAutoCodeSettinglist.Count > 0)
                {
                    string myTempProductCode = "";
                    // Walks the formula rows in list order. It appends one segment for each row
                    // whose IsSelect is true and whose Name matches a case exactly; other rows add
                    // nothing, and a name listed twice adds its segment twice. Most segments are
                    // fitted to the row's Length: shorter values are left-padded with zeros, and
                    // longer ones keep their leftmost characters.
                    for (int i = 0; i < MyProductAutoCodeSettinglist.Count; i++)
                    {
                        if (MyProductAutoCodeSettinglist[i].Name == "CountryCode" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            // Example: CountryCode "98" with Length 3 gives "098", and "1234" with
                            // Length 3 gives "123". TheCountry must be non-null here.
                            string tempCountryCode = myproduct.TheCountry.CountryCode;
                            if (tempCountryCode.Length < MyProductAutoCodeSettinglist[i].Length)
                            {
                                int zerolength = MyProductAutoCodeSettinglist[i].Length - tempCountryCode.Length;
                                string ff = new string('0', zerolength);
                                myTempProductCode = myTempProductCode + ff + tempCountryCode;
                            }
                            else if (tempCountryCode.Length > MyProductAutoCodeSettinglist[i].Length)
                            {
                                string rr = tempCountryCode.Substring(0, MyProductAutoCodeSettinglist[i].Length);
                                myTempProductCode += rr;
                            }
                            else
                            {
                                myTempProductCode += tempCountryCode;
                            }

                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "TaminkonandehCode" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            string temptaminkonandehcode = myproduct.Taminkonandehcode;
                            if (temptaminkonandehcode.Length < MyProductAutoCodeSettinglist[i].Length)
                            {
                                int zerolength = MyProductAutoCodeSettinglist[i].Length - temptaminkonandehcode.Length;
                                string ff = new string('0', zerolength);
                                myTempProductCode = myTempProductCode + ff + temptaminkonandehcode;
                            }
                            else if (temptaminkonandehcode.Length > MyProductAutoCodeSettinglist[i].Length)
                            {
                                string rr = temptaminkonandehcode.Substring(0, MyProductAutoCodeSettinglist[i].Length);
                                myTempProductCode += rr;
                            }
                            else
                            {
                                myTempProductCode += temptaminkonandehcode;
                            }

                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "PurchasePrice" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            // The NoOfDigitDeleteFromRigthPrice setting gives how many digits are
                            // dropped from the right of the price before fitting.
                            int NoOfDigitDeleteFromRigthPrice = m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice");
                            decimal temPrice = myproduct.PurchasePrice;
                            // Convert.ToInt32 rounds the decimal to the nearest integer, with
                            // halves going to the even neighbour: 12.5 becomes 12 and 13.5 becomes
                            // 14. It throws OverflowException for prices outside the int range.
                            string strtemPrice = Convert.ToString(Convert.ToInt32(temPrice));
                            // Trimming happens only when the text is longer than the digit count.
                            // Example: 125000 with 3 digits dropped gives "125", and Length 5 then
                            // pads it to "00125"; a price of 90 with 3 to drop stays "90".
                            if (strtemPrice.Length > NoOfDigitDeleteFromRigthPrice)
                            {
                                strtemPrice = strtemPrice.Substring(0, strtemPrice.Length - NoOfDigitDeleteFromRigthPrice);
                            }
                            if (strtemPrice.Length < MyProductAutoCodeSettinglist[i].Length)
                            {
                                int zerolength = MyProductAutoCodeSettinglist[i].Length - strtemPrice.Length;
                                string ff = new string('0', zerolength);
                                myTempProductCode = myTempProductCode + ff + strtemPrice;
                            }
                            else if (strtemPrice.Length > MyProductAutoCodeSettinglist[i].Length)
                            {
                                string rr = strtemPrice.Substring(0, MyProductAutoCodeSettinglist[i].Length);
                                myTempProductCode += rr;
                            }
                            else
                            {
                                myTempProductCode += strtemPrice;
                            }
                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "SalePrice" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            int NoOfDigitDeleteFromRigthPrice = m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice");
                            // Unlike the purchase price, SalePrice is turned to text as it is,
                            // with no integer conversion first, and that whole Convert.ToString
                            // form is trimmed and fitted.
                            string strtemPrice = Convert.ToString(myproduct.SalePrice);
                            if (strtemPrice.Length > NoOfDigitDeleteFromRigthPrice)
                            {
                                strtemPrice = strtemPrice.Substring(0, strtemPrice.Length - NoOfDigitDeleteFromRigthPrice);
                            }
                            if (strtemPrice.Length < MyProductAutoCodeSettinglist[i].Length)
                            {
                                int zerolength = MyProductAutoCodeSettinglist[i].Length - strtemPrice.Length;
                                string ff = new string('0', zerolength);
                                myTempProductCode = myTempProductCode + ff + strtemPrice;
                            }
                            else if (strtemPrice.Length > MyProductAutoCodeSettinglist[i].Length)
                            {
                                string rr = strtemPrice.Substring(0, MyProductAutoCodeSettinglist[i].Length);
                                myTempProductCode += rr;
                            }
                            else
                            {
                                myTempProductCode += strtemPrice;
                            }
                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "ProductMainGroupCode" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            // The main group code is reached through the product's sub group, so
                            // theProductSubGroup and its TheProductMainGroup must both be non-null
                            // here.
                            string tempProductMainGroupCode = myproduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupCode;
                            if (tempProductMainGroupCode.Length < MyProductAutoCodeSettinglist[i].Length)
                            {
                                int zerolength = MyProductAutoCodeSettinglist[i].Length - tempProductMainGroupCode.Length;
                                string ff = new string('0', zerolength);
                                myTempProductCode = myTempProductCode + ff + tempProductMainGroupCode;
                            }
                            else if (tempProductMainGroupCode.Length > MyProductAutoCodeSettinglist[i].Length)
                            {
                                string rr = tempProductMainGroupCode.Substring(0, MyProductAutoCodeSettinglist[i].Length);
                                myTempProductCode += rr;
                            }
                            else
                            {
                                myTempProductCode += tempProductMainGroupCode;
                            }

                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "ProductSubGroupCode" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            string tempProductSubGroupCode = myproduct.theProductSubGroup.ProductSubGroupCode;                            
                            if (tempProductSubGroupCode.Length < MyProductAutoCodeSettinglist[i].Length)
                            {
                                int zerolength = MyProductAutoCodeSettinglist[i].Length - tempProductSubGroupCode.Length;
                                string ff = new string('0', zerolength);
                                myTempProductCode = myTempProductCode + ff + tempProductSubGroupCode;
                            }
                            else if (tempProductSubGroupCode.Length > MyProductAutoCodeSettinglist[i].Length)
                            {
                                string rr = tempProductSubGroupCode.Substring(0, MyProductAutoCodeSettinglist[i].Length);
                                myTempProductCode += rr;
                            }
                            else
                            {
                                myTempProductCode += tempProductSubGroupCode;
                            }

                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "TaminkonandehBarcode" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            string tempTaminkonandehBarcode = myproduct.TaminkonandehBarcode;
                            if (tempTaminkonandehBarcode.Length < MyProductAutoCodeSettinglist[i].Length)
                            {
                                int zerolength = MyProductAutoCodeSettinglist[i].Length - tempTaminkonandehBarcode.Length;
                                string ff = new string('0', zerolength);
                                myTempProductCode = myTempProductCode + ff + tempTaminkonandehBarcode;
                            }
                            else if (tempTaminkonandehBarcode.Length > MyProductAutoCodeSettinglist[i].Length)
                            {
                                // The barcode is the only fitted segment trimmed from the left: it
                                // keeps its rightmost Length characters, so "6261234567890" with
                                // Length 4 gives "7890".
                                string rr = tempTaminkonandehBarcode.Substring(tempTaminkonandehBarcode.Length - MyProductAutoCodeSettinglist[i].Length, MyProductAutoCodeSettinglist[i].Length);
                                myTempProductCode += rr;
                            }
                            else
                            {
                                myTempProductCode += tempTaminkonandehBarcode;
                            }

                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "BrandCode" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            // TheBrand must be non-null; its code is fitted like the country code.
                            string tempBrandCode = myproduct.TheBrand.BrandCode;
                            if (tempBrandCode.Length < MyProductAutoCodeSettinglist[i].Length)
                            {
                                int zerolength = MyProductAutoCodeSettinglist[i].Length - tempBrandCode.Length;
                                string ff = new string('0', zerolength);
                                myTempProductCode = myTempProductCode + ff + tempBrandCode;
                            }
                            else if (tempBrandCode.Length > MyProductAutoCodeSettinglist[i].Length)
                            {
                                string rr = tempBrandCode.Substring(0, MyProductAutoCodeSettinglist[i].Length);
                                myTempProductCode += rr;
                            }
                            else
                            {
                                myTempProductCode += tempBrandCode;
                            }
                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "ProductSizeCode" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            // The size code is appended whole, with no padding or trimming to the
                            // row's Length.
                            myTempProductCode += myproduct.ProductSizeCode;

                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "ProductColorCode" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            // A Length of exactly 3 appends the whole color code; any other Length
                            // drops its first character, so "012" becomes "12". An empty color
                            // code makes Substring(1) throw.
                            if (MyProductAutoCodeSettinglist[i].Length == 3)
                            { myTempProductCode += myproduct.ProductColorCode; }
                            else
                            { myTempProductCode += myproduct.ProductColorCode.Substring(1); }



                        }
                        else if (MyProductAutoCodeSettinglist[i].Name == "ProductId" && MyProductAutoCodeSettinglist[i].IsSelect == true)
                        {
                            // ProductId is appended as its plain decimal text, with no fitting to
                            // Length.
                            string strProductId = myproduct.ProductId.ToString();
                            myTempProductCode += strProductId;

                        }



                    }
                    // When no selected row added anything, a message is shown and the product's
                    // code is left as it was.
                    if (myTempProductCode.Length == 0)
                    {
                        MessageBox.Show("برای کد اتوماتیک ، کدی تولید نشد");
                        return;
                    }

                    // With YektaNumberInAutoCode on, YektaNumberInAutoBarcodeDA.Insert is called
                    // with the current user's id, and the int it returns is appended. The call is
                    // made once for each product that reaches this point.
                    bool UseYektaNumber = m_SoftwareSettingDA.GetBoolByName("YektaNumberInAutoCode");
                    if (UseYektaNumber == true)
                    {
                        YektaNumberInAutoBarcodeDA MyYektaNumberInAutoBarcodeDA = new YektaNumberInAutoBarcodeDA();
                        int YektaNumber = MyYektaNumberInAutoBarcodeDA.Insert(HomePage.CurrentUser_Data.UserId);
                        myTempProductCode += YektaNumber.ToString();
                    }

                    bool UseBarcodeEven = m_SoftwareSettingDA.GetBoolByName("CreateEvenBarcodeInAutoCode");
                    if (UseBarcodeEven == true)
                    {
                        // Pads an odd-length code with a trailing "0": "12345" becomes "123450".
                        if (myTempProductCode.Length % 2 != 0)
                        {
                            myTempProductCode += "0";
                        }

                    }
                    // The 50-character limit is checked after the Yekta number and the even
                    // padding, so both count toward it. A longer code is reported and not written.
                    if (myTempProductCode.Length > 50)
                    {
                        MessageBox.Show("طول بارکد تولید شده از حد مجاز 50 رقم بیشتر شده است لطفا فرمول را اطلاخ نمایید ");
                        return;
                    }
                    m_ProductDA.UpdateProductCode(myproduct.ProductId, myTempProductCode);
                    return;
                }
                else
                {
                    // With formula mode on but no formula rows, only a message is shown and
                    // nothing is written; the non-formula path below is not used.
                    MessageBox.Show("فرمولی تعریف نشده است ");
                    return;
                }
            }


            // Reached only when formula mode is off.
            string Mycode = "";
            bool myUse_AutoProductCodeSumSameInSubGroup = m_SoftwareSettingDA.GetBoolByName("AutoProductCodeSumSameInSubGroup");
            if (myUse_AutoProductCodeSumSameInSubGroup == false)
            {
                // Passes the product's own ids to RetAutoProductCode, with the main group id read
                // through its sub group.
                Mycode = m_ProductDA.RetAutoProductCode(myproduct.ProductId, myproduct.theProductSubGroup.ProductMainGroupId, myproduct.ProductSubGroupId);
            }
            else
            {
                // This path takes the sub group id from comboBox_SubGroup, not from the product,
                // so every product in a batch passes the same selected id. A null selection
                // becomes 0 through Convert.ToInt32.
                Mycode = m_ProductDA.RetAutoProductCode_SumSameInProductSubGroup(Convert.ToInt32(comboBox_SubGroup.SelectedValue));

            }
            m_ProductDA.UpdateProductCode(myproduct.ProductId, Mycode);
        }

        private void radioButton_Contain_CheckedChanged (object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user step through dv's rows with the arrow keys while typing in the contains
        /// box, and runs BiyabProc on Enter.
        /// </summary>
        private void textBox_Contain_KeyDown (object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                // ColumnSearch is rewritten so it can index dv.Rows[...].Cells. A Description name
                // found at any position becomes the bare "Description".
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                {
                    ColumnSearch = "ProductFanniCode";
                }
                if (ColumnSearch.IndexOf("Description") >= 0)
                {
                    ColumnSearch = "Description";
                }

                if (e.KeyCode == Keys.Down)
                {
                    // Handled keeps the text box from also acting on the key. On the last row the
                    // key does nothing.
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    // On the first row the Up key does nothing.
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }

            // Enter runs BiyabProc even when dv has no current row, then moves the cursor to
            // textBox_StartWith.
            if (e.KeyCode == Keys.Return)
            {
                BiyabProc();
                textBox_StartWith.Select();
            }
        }


        /// <summary>
        /// _ContainText follows every change in the box, so it is current before Enter is pressed.
        /// </summary>
        private void textBox_Contain_TextChanged (object sender, EventArgs e)
        {
            _ContainText = textBox_Contain.Text;
        }

        private void textBox_StartWith_KeyPress (object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Handles only Enter; other keys get no handling here, and the base handler is not called.
        /// On Enter it moves dv's current cell one row up in the ColumnSearch column, unless the
        /// row is the first. It then gives focus to uiButton1 and queues a space keystroke with
        /// SendKeys.
        /// </summary>
        protected override void dataGridView1_KeyDown (object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (dv.CurrentRow != null)
                {
                    // Here only the ProductCode and ProductFanniCode forms are rewritten. Any
                    // other ColumnSearch value must already name a cell column, or the Cells
                    // lookup throws.
                    if (ColumnSearch.IndexOf("ProductCode") > 0)
                    {
                        ColumnSearch = "ProductCode";
                    }
                    if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                    {
                        ColumnSearch = "ProductFanniCode";
                    }

                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
                uiButton1.Select();
                // SendKeys.Send queues the space for whichever control has focus when the
                // keystroke is processed, here uiButton1 after the Select call.
                SendKeys.Send(" ");
            }
        }

        /// <summary>
        /// After the user commits an Anbar choice, rebuilds WhereSqlGrid from the Anbar, group,
        /// WhereSqlIsActive and WhereExist fragments, then reloads through RefreshMyGrid.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted (object sender, EventArgs e)
        {
            // A SelectedValue of -1 removes the Anbar condition. Any other value keeps only rows
            // whose dbo.Product_Anbar.AnbarId equals it.
            if (Convert.ToInt32(comboBox_Anbar.SelectedValue) == (-1))
            { WhereSqlAnbar = ""; }
            else
            { WhereSqlAnbar = " AND (dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ") "; }


            // SubData is reloaded here from the sub group combo box, while MainData is used as it
            // stands.
            if (comboBox_SubGroup.SelectedValue != null)
            {
                SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
            }
            else
            {
                SubData = null;
            }

            // Main group mode clears WhereSqlSub and sub group mode clears WhereSqlMain, so at
            // most one group fragment is set. If none of the three radios is checked, both
            // fragments keep their previous values.
            if (radioButton_AllGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
            }
            else if (radioButton_MainGroup.Checked)
            {
                if (MainData != null)
                {
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + MainData.ProductMainGroupId;
                }
                else
                {
                    WhereSqlMain = "";
                }
                WhereSqlSub = "";
            }
            else if (radioButton_SubGroup.Checked)
            {
                WhereSqlMain = "";
                if (SubData != null)
                {
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SubData.ProductSubGroupId;
                }
                else
                {
                    WhereSqlSub = "";
                }
            }

            // WhereExist depends on myFacType. 'I' and 'P' add no condition, and 'A', 'D', 'F',
            // 'R', 'S' and 'X' require Exist>0 unless NegativeSale is on for this machine. 'Q' and
            // 'Z' always exclude the marker Model value, and also require Exist>0 when
            // NegativeSale is off. 'K', 'B' and 'Y' only exclude the marker, and any other value
            // leaves WhereExist as it was.
            switch (myFacType)
            {
                case 'I':
                    WhereExist = "";
                    break;
                case 'A':
                case 'D':
                case 'F':
                case 'R':
                case 'S':
                case 'X':
                    // The NegativeSale flag is looked up by the host name trimmed and lower-cased,
                    // so host names that differ only in case share one setting.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale") == true)
                    {
                        WhereExist = "";
                    }
                    else
                    {
                        WhereExist = " AND (Exist>0) ";
                    }
                    break;
                case 'P':
                    WhereExist = "";
                    break;
                case 'Q':
                case 'Z':
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale") == true)
                    {
                        WhereExist = " AND (Model <> '#*Not_Article*#')";
                    }
                    else
                    {
                        WhereExist = " AND (Exist>0) AND (Model <> '#*Not_Article*#')";
                    }
                    break;
                case 'K':
                    WhereExist = " AND (Model <> '#*Not_Article*#') ";
                    break;
                case 'B':
                    WhereExist = " AND (Model <> '#*Not_Article*#') ";
                    break;
                case 'Y':
                    WhereExist = " AND (Model <> '#*Not_Article*#') ";
                    break;
                default:
                    break;
            }

            // The fragments are joined in a fixed order: Anbar, main group, sub group,
            // WhereSqlIsActive, then WhereExist. Each starts with AND after the (1=1) seed.
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid = WhereSqlGrid + WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            RefreshMyGrid();
            textBox_StartWith.Focus();
        }

        private void textBox_Contain_KeyPress (object sender, KeyPressEventArgs e)
        {

        }
    }
}
