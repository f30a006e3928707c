/*
 * Event handlers for the product form that drive scale-barcode controls, barcode printing, extra
 * product codes, EAN-13 codes, numeric percent fields, price derivation, ledger-head selection and
 * kitchen assignment. Right-clicking either grid is handled in two steps: the MouseClick handler
 * stores the pointer position in X_Click and Y_Click, and the CellMouseClick handler makes the
 * clicked row current and opens that grid's context menu there. The print handlers then read the
 * grid's CurrentRow. Shared form state such as ProductAnbar_Data, NewMode and the m_* data-access
 * objects connects the handlers to the loaded product. Percent text boxes use a KeyPress filter, a
 * Validating check and a Validated rewrite through FixedMyNumber, in that event order.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Lists;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX;
using System.Collections;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductForm : BaseForm1
    {
        /// <summary>
        /// Turns the scale-barcode label, text box and code buttons off while this radio button is
        /// checked and back on when it is not. radioButton_TedadiDibal_CheckedChanged sets the same
        /// five controls, so whichever of the two handlers runs last decides their final state.
        /// </summary>
        private void radioButton_VazniDibal_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VazniDibal.Checked)
            {
                label_BarcodeForScale.Enabled = false;
                textBox_BarcodeForScale.Enabled = false;
                button_DefineInSayerCodeha.Visible = false;
                button_AutoCode2.Enabled = false;
                button_ManualEAN13.Enabled = false;
            }
            else
            {
                label_BarcodeForScale.Enabled = true;
                textBox_BarcodeForScale.Enabled = true;
                button_DefineInSayerCodeha.Visible = true;
                button_AutoCode2.Enabled = true;
                button_ManualEAN13.Enabled = true;
            }
            // This runs after both branches, so in NewMode the define-in-other-codes button stays
            // hidden whatever the radio state. Its click handler relies on
            // ProductAnbar_Data.ProductId.
            if (NewMode)
            {
                button_DefineInSayerCodeha.Visible = false;
            }
        }

        /// <summary>
        /// Mirrors the previous handler with the test inverted: the scale-barcode controls are
        /// enabled only while this radio button is checked.
        /// </summary>
        private void radioButton_TedadiDibal_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton_TedadiDibal.Checked)
            {
                label_BarcodeForScale.Enabled = false;
                textBox_BarcodeForScale.Enabled = false;
                button_DefineInSayerCodeha.Visible = false;
                button_AutoCode2.Enabled = false;
                button_ManualEAN13.Enabled = false;
            }
            else
            {
                label_BarcodeForScale.Enabled = true;
                textBox_BarcodeForScale.Enabled = true;
                button_DefineInSayerCodeha.Visible = true;
                button_AutoCode2.Enabled = true;
                button_ManualEAN13.Enabled = true;
            }
            if (NewMode)
            {
                button_DefineInSayerCodeha.Visible = false;
            }
        }

        /// <summary>
        /// Opens the first grid's context menu at the double-click point, shifted down 200 pixels.
        /// It does nothing when no row is current or when _TitleClick is set.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                if (!_TitleClick)
                    contextMenuStrip1.Show(this, e.X, (e.Y + 200));
        }

        /// <summary>
        /// Prints the barcode of the current row in the sub-unit grid. It picks a barcode design,
        /// puts the row's code and sale price on the loaded product, and shows the preview dialog.
        /// </summary>
        private void PrintBarcodeOfSubUOM_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null or DBNull cell into an empty string, so a row without
            // a code reaches the final else branch instead of throwing.
            string pCode = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductCode"].Value);
            if (pCode.Trim() != "")
            {
                BarcodeSettingDA _BarcodeSettingDA = new BarcodeSettingDA();
                IList<string> _RepNames = _BarcodeSettingDA.GetListOfReportName();
                // The number of stored design names picks the path. With none, a message is shown.
                // With exactly one, the design named in a software setting is used. With more than
                // one, the user picks a design in a dialog.
                if (_RepNames.Count > 0)
                {
                    if (_RepNames.Count > 1)
                    {
                        SelectBarcodeNameFrom _SelectBarcodeNameFrom = new SelectBarcodeNameFrom();
                        if (_SelectBarcodeNameFrom.ShowDialog() == DialogResult.OK)
                        {
                            string selectReportName = _SelectBarcodeNameFrom._RepName;
                            BarcodeSettingDATA _BarcodeSettingDATA = new BarcodeSettingDATA();
                            // An empty selected name leaves a freshly constructed
                            // BarcodeSettingDATA, and that default object goes to the preview.
                            if (selectReportName != "")
                            {
                                _BarcodeSettingDATA = _BarcodeSettingDA.GetByReportName(selectReportName);
                            }

                            // The printed code and price come from the selected grid row, not from
                            // the product's main fields, so each unit row prints its own code and
                            // price.
                            ProductData _tmpPro = ProductAnbar_Data.TheProduct;
                            _tmpPro.SalePrice = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["SalePrice"].Value);
                            _tmpPro.ProductCode = pCode;

                            BarCodePreviewForm fm = new BarCodePreviewForm(_BarcodeSettingDATA, _tmpPro);
                            fm.ShowDialog();
                        }

                    }
                    else
                    {
                        // With one design, the name is read from the
                        // "BarcodeSettingRepDefaultName" setting, not from _RepNames. An empty
                        // setting again gives a default BarcodeSettingDATA.
                        string repName = m_SoftwareSettingDA.GetStringByName("BarcodeSettingRepDefaultName");
                        BarcodeSettingDATA _BarcodeSettingDATA = new BarcodeSettingDATA();
                        if (repName != "")
                        {
                            _BarcodeSettingDATA = _BarcodeSettingDA.GetByReportName(repName);
                        }
                        ProductData _tmpPro = ProductAnbar_Data.TheProduct;
                        _tmpPro.SalePrice = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["SalePrice"].Value);
                        _tmpPro.ProductCode = pCode;


                        BarCodePreviewForm fm = new BarCodePreviewForm(_BarcodeSettingDATA, _tmpPro);
                        fm.ShowDialog();
                    }

                }
                else
                {
                    // Reached when GetListOfReportName returns an empty list. Nothing is printed.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ طرحی برای چاپ بارکد تعریف نشده است \nمی توانید از مسیر فرم تنظیمات / چاپ بارکد طرحی برای کالای خود تعریف نمایید", " ", "تایید");
                }
            }
            else
            {
                MessageBox.Show("برای این واحد از کالا ، کدی تعریف نشده است ");
            }

        }

        /// <summary>
        /// Right-click handler for cells. RowIndex -1 is the column-header row and is ignored. Left
        /// clicks do nothing here.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {

                    dataGridView1.Rows[e.RowIndex].Selected = true;
                    // Setting CurrentCell moves CurrentRow to the clicked row, which the
                    // context-menu print handler reads. Selecting the row alone would not change
                    // CurrentRow.
                    dataGridView1.CurrentCell = dataGridView1.Rows[e.RowIndex].Cells["ProductCode"];

                    // X_Click and Y_Click are the position stored by the grid's MouseClick
                    // handler. The same 200-pixel downward offset as the double-click handler is
                    // added.
                    contextMenuStrip1.Show(this, X_Click, (Y_Click + 200));
                }
            }
        }

        /// <summary>
        /// Stores the right-click position in fields shared with both grids' CellMouseClick
        /// handlers. Other buttons leave the last stored position unchanged.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                X_Click = e.X;
                Y_Click = e.Y;
            }
        }

        /// <summary>
        /// Adds the scale-barcode text as an extra code of the current product. Before inserting,
        /// it looks for the code in the main product table, the product-codes table and the unit
        /// table. On a match it asks the user to confirm, showing the name of the product where the
        /// code was found.
        /// </summary>
        private void button_DefineInSayerCodeha_Click(object sender, EventArgs e)//تعریف در سایر کدها  اسکن کننده
        {
            ProductCodeDATA _tmpProCode = new ProductCodeDATA();
            string abarCode = textBox_BarcodeForScale.Text.Trim();
            // An empty or whitespace-only code stops here, so every later step works with a
            // non-empty trimmed code.
            if (abarCode == "")
            {
                return;
            }
            _tmpProCode.AnbarId = ProductAnbar_Data.AnbarId;
            _tmpProCode.ProductId = ProductAnbar_Data.ProductId;
            _tmpProCode.ProductCode = abarCode;


            // Each lookup returns a product id. This method treats 0 as "not found" and any
            // positive value as the id of the product that already owns the code.
            int productId1 = m_ProductDA.FindProductCodesInProductTable(_tmpProCode.ProductCode, _tmpProCode.ProductId);
            int productId2 = m_ProductCodeDA.FindProductCodesInProductCodesTable(_tmpProCode.ProductCode, _tmpProCode.ProductId);
            int productId3 = m_Pro_UOMDA.FindProductCodesInProUOMTable(_tmpProCode.ProductCode, _tmpProCode.ProductId);

            // When none of the three table lookups matches, the code is checked against this
            // product's own data held in the form: its main code, the rows in the other-codes
            // grid, and its unit rows. A match in any of these sets the matching id to this
            // product's id.
            if ((productId1 == 0) && (productId2 == 0) && (productId3 == 0))
            {
                //اگر کلید در جدول مشخصات اصلی وجود نداشت
                if (_tmpProCode.ProductCode == ProductAnbar_Data.TheProduct.ProductCode && _tmpProCode.ProductCode.Trim() != "")
                {
                    productId1 = ProductAnbar_Data.ProductId;
                }
                else
                {
                    //اگر کلید در جدول سایر کدها در همین کالا وجود نداشت
                    for (int i = 0; i < dataGridView2.RowCount; i++)
                    {
                        // This scans the grid's current contents, so codes shown in dataGridView2
                        // count as duplicates even if they are not yet in the lookup tables.
                        string tmpCode = Convert.ToString(dataGridView2.Rows[i].Cells["ProductCode"].Value);
                        if (tmpCode == _tmpProCode.ProductCode && _tmpProCode.ProductCode.Trim() != "")
                        {
                            productId2 = ProductAnbar_Data.ProductId;
                            break;
                        }
                    }
                    // Unit rows are re-read from the data layer by ProductId, but only when
                    // neither the main code nor the grid matched.
                    if (productId2 == 0)
                    {
                        //اگر کلید در جدول واحد فرعی همین کالا وجود نداشت
                        IList<Pro_UOMDTO> _tmpPro_UOM = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                        for (int i = 0; i < _tmpPro_UOM.Count; i++)
                        {
                            if (_tmpPro_UOM[i].ProductCode == _tmpProCode.ProductCode && _tmpProCode.ProductCode.Trim() != "")
                            {
                                productId3 = ProductAnbar_Data.ProductId;
                                break;
                            }
                        }
                    }//end of if...
                }
                //insert
                if ((productId1 == 0) && (productId2 == 0) && (productId3 == 0))
                {
                    // Inserted only when all three ids are still 0. Because the ids stay 0, none
                    // of the confirmation blocks below run afterwards.
                    m_ProductCodeDA.Insert(_tmpProCode);
                    // The grid is rebound from the database so that the new code appears and later
                    // duplicate scans see it.
                    this.dataGridView2.DataSource = m_ProductCodeDA.FindDTO(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId);
                    MessageBox.Show("معرفی بارکد در سایر کدها ، انجام شد");
                }

            }//end of if((productId1==0)&&(productId2==0)&&(   productId3==0))....


            // The three blocks are checked in the order main table, other codes, unit table. Each
            // ends with return, so only the first positive id is reported. A Yes answer inserts
            // the code anyway.
            if (productId1 > 0)
            {
                ProductData _tmpPro = m_ProductDA.GetById(productId1);
                string message = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                message += "مکان دیده شده قسمت مشخصات اصلی در کالای   " + _tmpPro.ProductName;
                if (
                    MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    m_ProductCodeDA.Insert(_tmpProCode);
                    this.dataGridView2.DataSource = m_ProductCodeDA.FindDTO(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId);
                    MessageBox.Show("معرفی بارکد در سایر کدها ، انجام شد");

                }
                return;
            }
            if (productId2 > 0)
            {
                ProductData _tmpPro = m_ProductDA.GetById(productId2);
                string message = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                message += "مکان دیده شده قسمت سایر کدها در کالای   " + _tmpPro.ProductName;
                if (
                   MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    m_ProductCodeDA.Insert(_tmpProCode);
                    this.dataGridView2.DataSource = m_ProductCodeDA.FindDTO(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId);
                    MessageBox.Show("معرفی بارکد در سایر کدها ، انجام شد");

                }
                return;
            }
            if (productId3 > 0)
            {
                ProductData _tmpPro = m_ProductDA.GetById(productId3);
                string message = "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n";
                message += "مکان دیده شده قسمت واحدهای فرعی در کالای   " + _tmpPro.ProductName;
                if (
                   MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    m_ProductCodeDA.Insert(_tmpProCode);
                    this.dataGridView2.DataSource = m_ProductCodeDA.FindDTO(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId);
                    MessageBox.Show("معرفی بارکد در سایر کدها ، انجام شد");

                }
            }
        }


        /// <summary>
        /// Fills the scale-barcode box with an automatically numbered code made into EAN-13.
        /// Nothing happens unless a store, a main group and a subgroup are all selected.
        /// </summary>
        private void button_AutoCode2_Click(object sender, EventArgs e)//کدگذاری خودکار
        {
            if (comboBox_Anbar.SelectedValue != null && comboBox_MainGroup.SelectedValue != null && comboBox_SubGroup.SelectedValue != null)
            {
                // A new product has no ProductId yet, so the overload without an id is used. An
                // existing product passes its own id as the first argument.
                if (NewMode)
                {
                    string tmpCode = m_ProductDA.RetAutoProductCode(Convert.ToInt32(comboBox_MainGroup.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    textBox_BarcodeForScale.Text = m_CommonDA.CreateEAN13Barcode(tmpCode);
                }
                else
                {
                    string tmpCode = m_ProductDA.RetAutoProductCode(ProductAnbar_Data.ProductId, Convert.ToInt32(comboBox_MainGroup.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    textBox_BarcodeForScale.Text = m_CommonDA.CreateEAN13Barcode(tmpCode);
                }
            }
        }

        private void dataGridView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView2.CurrentRow != null)
                if (!_TitleClick)
                    contextMenuStrip2.Show(this, e.X, (e.Y + 200));
        }

        /// <summary>
        /// Prints a barcode for the current row of the other-codes grid. It follows the same design
        /// selection as the sub-unit print handler, but only the code comes from the row and the
        /// price stays the product's own SalePrice.
        /// </summary>
        private void PrintBarcodeOfSayerCode_Click(object sender, EventArgs e)
        {
            string pCode = Convert.ToString(dataGridView2.CurrentRow.Cells["ProductCode"].Value);
            if (pCode.Trim() != "")
            {
                BarcodeSettingDA _BarcodeSettingDA = new BarcodeSettingDA();
                IList<string> _RepNames = _BarcodeSettingDA.GetListOfReportName();
                if (_RepNames.Count > 0)
                {
                    if (_RepNames.Count > 1)
                    {
                        SelectBarcodeNameFrom _SelectBarcodeNameFrom = new SelectBarcodeNameFrom();
                        if (_SelectBarcodeNameFrom.ShowDialog() == DialogResult.OK)
                        {
                            string selectReportName = _SelectBarcodeNameFrom._RepName;
                            BarcodeSettingDATA _BarcodeSettingDATA = new BarcodeSettingDATA();
                            if (selectReportName != "")
                            {
                                _BarcodeSettingDATA = _BarcodeSettingDA.GetByReportName(selectReportName);
                            }
                            // Only ProductCode takes a value from the grid here. SalePrice is
                            // assigned from the product itself.
                            ProductData _tmpPro = ProductAnbar_Data.TheProduct;
                            _tmpPro.SalePrice = ProductAnbar_Data.TheProduct.SalePrice;
                            _tmpPro.ProductCode = pCode;


                            BarCodePreviewForm fm = new BarCodePreviewForm(_BarcodeSettingDATA, _tmpPro);
                            fm.ShowDialog();
                        }

                    }
                    else
                    {
                        string repName = m_SoftwareSettingDA.GetStringByName("BarcodeSettingRepDefaultName");
                        BarcodeSettingDATA _BarcodeSettingDATA = new BarcodeSettingDATA();
                        if (repName != "")
                        {
                            _BarcodeSettingDATA = _BarcodeSettingDA.GetByReportName(repName);
                        }
                        ProductData _tmpPro = ProductAnbar_Data.TheProduct;
                        _tmpPro.SalePrice = ProductAnbar_Data.TheProduct.SalePrice;
                        _tmpPro.ProductCode = pCode;


                        BarCodePreviewForm fm = new BarCodePreviewForm(_BarcodeSettingDATA, _tmpPro);
                        fm.ShowDialog();
                    }

                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ طرحی برای چاپ بارکد تعریف نشده است \nمی توانید از مسیر فرم تنظیمات / چاپ بارکد طرحی برای کالای خود تعریف نمایید", " ", "تایید");
                }
            }
            else
            {
                MessageBox.Show("برای این کالا ، سایر کدی تعریف نشده است ");
            }

        }

        /// <summary>
        /// Stores the right-click position for dataGridView2_CellMouseClick. It writes the same
        /// X_Click and Y_Click fields that the first grid uses.
        /// </summary>
        private void dataGridView2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                X_Click = e.X;
                Y_Click = e.Y;
            }
        }

        /// <summary>
        /// Same right-click logic as the first grid: skip the header row, make the clicked row
        /// current through its ProductCode cell, then open contextMenuStrip2.
        /// </summary>
        private void dataGridView2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {

                    dataGridView2.Rows[e.RowIndex].Selected = true;
                    dataGridView2.CurrentCell = dataGridView2.Rows[e.RowIndex].Cells["ProductCode"];

                    contextMenuStrip2.Show(this, X_Click, (Y_Click + 200));
                }
            }
        }

        //تابع محاسبه کد کنترل
        private string CalculateChecksumDigit(string _Code)
        {
            // Computes the EAN-13 check digit of a code of up to 12 digits. Longer input gives an
            // empty string. Empty input skips the loop, so the total is 0 and the result is "0". A
            // non-digit character makes Convert.ToInt32 throw.
            string _CheckDigit = "";
            if (_Code.Length > 12)
                _CheckDigit = "";
            else
            {
                string code = _Code;
                int totalOdd = 0;
                int tmpNum = 0;
                //از پشت حساب میکند
                for (int i = code.Length; i >= 1; i--)
                {

                    tmpNum = Convert.ToInt32(code.Substring(i - 1, 1));//دریافت تک تک ارقام
                    // Positions are counted from the left starting at 1, and even positions are
                    // weighted by 3. For a 12-digit code this is the EAN-13 rule. For a shorter
                    // code, the parity of its length decides which digits get the weight.
                    if (i % 2 == 0)
                    {
                        totalOdd = totalOdd + (tmpNum * 3);
                    }
                    else
                    {
                        totalOdd = totalOdd + tmpNum;
                    }
                }
                //CD=(10-((3X1+X2+3X3+X4+3X5+X6+X7+3X8+X9+3X10+X11+3X12)Mod 10 ) Mod 10
                _CheckDigit = ((10 - (totalOdd % 10)) % 10).ToString();
            }

            // Example "123456789012": odd positions add 1+3+5+7+9+1=26, even positions add
            // (2+4+6+8+0+2)×3=66, total 92. Then (10 − 92 mod 10) mod 10 = 8, so the result is
            // "8".
            return _CheckDigit;

        }

        /// <summary>
        /// Lets through only numeric characters, '.', '/' and backspace. char.IsNumber also accepts
        /// digits from non-Latin scripts. Pasted text is not filtered by this handler.
        /// </summary>
        private void textBox_BarcodeForScale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (e.KeyChar != '/') && (!char.IsNumber(e.KeyChar)) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Turns a typed code of at most 12 characters into a 13-digit code through
        /// CreateEAN13Barcode. Longer input only shows a message, and the text is left as it was.
        /// </summary>
        private void button_ManualEAN13_Click(object sender, EventArgs e)//تولید اتوماتیک کد13
        {
            if (textBox_BarcodeForScale.Text.Trim().Length <= 12)
                textBox_BarcodeForScale.Text = m_CommonDA.CreateEAN13Barcode(textBox_BarcodeForScale.Text);
            else
                MsgBox.ShowMessage(0, "کاربر گرامی \n\nجهت تولید کد 13 رقمی دستی ، تعداد ارقام کد وارد شده باید حداکثر، 12 رقم باشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }



        /// <summary>
        /// Runs only after Validating has not cancelled, and rewrites the accepted text through
        /// FixedMyNumber.
        /// </summary>
        private void textBox_PercentDiscount_Validated(object sender, EventArgs e)
        {
            textBox_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textBox_PercentDiscount.Text);
        }

        /// <summary>
        /// An empty box becomes "0". Otherwise '/' is replaced by '.' and the text is parsed as a
        /// decimal in the current culture, and values above 100 are clamped to exactly "100".
        /// </summary>
        private void textBox_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    decimal tmp = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
                    // Only the upper bound is enforced here. Input like 150 becomes "100", while
                    // 99.5 is kept unchanged.
                    if (tmp > 100)
                    {
                        textBox_PercentDiscount.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    // Text that does not parse shows the exception message, and Cancel keeps focus
                    // in the box, so Validated does not run.
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                // Writing "0" means FixedMyNumber in the Validated handler always receives text.
                textBox_PercentDiscount.Text = "0";
            }
        }

        private void textBox_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (e.KeyChar != '/') && (!char.IsNumber(e.KeyChar)) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void textBox_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (e.KeyChar != '/') && (!char.IsNumber(e.KeyChar)) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rules as the discount percent: empty becomes "0", values over 100 are clamped to
        /// "100", and text that does not parse cancels with a message.
        /// </summary>
        private void textBox_SahmVaseteh_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_SahmVaseteh.Text.Trim() != "")
            {
                try
                {
                    decimal tmp = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.'));
                    if (tmp > 100)
                    {
                        textBox_SahmVaseteh.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_SahmVaseteh.Text = "0";
            }
        }

        private void textBox_SahmVaseteh_Validated(object sender, EventArgs e)
        {
            textBox_SahmVaseteh.Text = m_CommonDA.FixedMyNumber(textBox_SahmVaseteh.Text);
        }

        /// <summary>
        /// Enter moves focus to uiButton1. Other keys are passed through.
        /// </summary>
        private void textBox_SahmVaseteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                this.uiButton1.Select();
            }
        }

        private void textBox_DarsadOfKharid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (e.KeyChar != '/') && (!char.IsNumber(e.KeyChar)) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves to the sale price if it is editable, otherwise to textBox_Exist.
        /// </summary>
        private void textBox_DarsadOfKharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!this.numericEditBox_SalePrice.ReadOnly)
                    this.numericEditBox_SalePrice.Select();
                else
                    this.textBox_Exist.Select();
            }
        }

        /// <summary>
        /// Recalculates one price from the other each time the percent text changes. The direction
        /// depends on radioButton_KharidToForosh. Any parse failure, such as an empty
        /// purchase-price box, is shown in a message box.
        /// </summary>
        private void textBox_DarsadOfKharid_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // An empty or "0" percent leaves both prices untouched, so clearing the box does
                // not reset a price.
                if (textBox_DarsadOfKharid.Text.Trim() == "" || textBox_DarsadOfKharid.Text.Trim() == "0")
                    return;
                // Markup direction: sale = purchase + purchase × percent / 100. For example,
                // purchase 1000 at 20 percent gives 200, so the sale price is 1200.
                if (radioButton_KharidToForosh.Checked)
                {
                    decimal prictIn = (Convert.ToDecimal(textBox_LastPurcachsePrice.Text.Replace('/', '.')));
                    decimal vam = prictIn * Convert.ToDecimal(textBox_DarsadOfKharid.Text.Replace('/', '.')) / 100;
                    numericEditBox_SalePrice.Value = prictIn + vam;
                }
                else
                {
                    // Reverse direction: purchase = sale − sale × percent / 100, written back
                    // through FixedMyNumber. Sale 1200 at 20 percent gives 240, so the purchase
                    // price is 960, not the 1000 from the markup example.
                    decimal prictIn = (Convert.ToDecimal(numericEditBox_SalePrice.Value));
                    decimal vam = prictIn * Convert.ToDecimal(textBox_DarsadOfKharid.Text.Replace('/', '.')) / 100;
                    textBox_LastPurcachsePrice.Text = m_CommonDA.FixedMyNumber((prictIn - vam).ToString());

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void textBox_DarsadOfKharid_Validated(object sender, EventArgs e)
        {
            textBox_DarsadOfKharid.Text = m_CommonDA.FixedMyNumber(textBox_DarsadOfKharid.Text);
        }

        /// <summary>
        /// An empty box becomes "0". Text that does not parse cancels validation with no message,
        /// unlike the other two percent boxes, and there is no upper bound.
        /// </summary>
        private void textBox_DarsadOfKharid_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (textBox_DarsadOfKharid.Text.Trim() != "")
                {
                    Convert.ToDecimal(textBox_DarsadOfKharid.Text.Replace('/', '.'));
                }
                else
                {
                    textBox_DarsadOfKharid.Text = "0";
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void label_SahmVaseteh_Click(object sender, EventArgs e)
        {

        }

        private void textBox_DarsadOfKharid_Enter(object sender, EventArgs e)
        {
        }

        private void textBox_DarsadOfKharid_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches the keyboard input language to US English while the size box has focus.
        /// InputLanguage.FromCulture returns null when no such layout is installed.
        /// </summary>
        private void textBox_ProductSize_Enter(object sender, EventArgs e)
        {
            CultureInfo tmpLanguage = new CultureInfo("en-us");
            System.Windows.Forms.InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(tmpLanguage);
        }

        /// <summary>
        /// On leaving, the language is switched to Persian only when the "KeybaordFarsi" setting is
        /// true. Otherwise the English layout set on Enter stays active.
        /// </summary>
        private void textBox_ProductSize_Leave(object sender, EventArgs e)
        {
            if (this.m_SoftwareSettingDA.GetBoolByName("KeybaordFarsi"))
            {
                CultureInfo tmpLanguage = new CultureInfo("fa-ir");
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(tmpLanguage);
            }
        }

        private void textBox_Makan_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void textBox_ProductSize_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter jumps focus to textBox7. Other keys are ignored.
        /// </summary>
        private void textBox_ProductColor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox7.Select();
            }
        }

        /// <summary>
        /// Lets the user pick a ledger head from a search list and shows its name in the text box
        /// and its code in the label. A cancelled dialog or a non-positive _ret leaves both
        /// unchanged.
        /// </summary>
        private void button_SarfaslForZayeat_Click(object sender, EventArgs e)
        {
            // The filter keeps Sarfasl rows of Eccense_GroupId 1 that have a Col_Code and empty
            // Moien_Code and Tafzili_Code. The button below uses the same filter.
            System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl(" where dbo.Sarfasl.Eccense_GroupId=1 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList frmSarfasl = new DynamicSearchList(' ', dsSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (frmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (frmSarfasl._ret > 0)
                {
                    // The returned id is loaded again with GetById, so the name and code come from
                    // the stored record rather than from the list row.
                    SarfaslDATA frBank = m_SarfaslDA.GetById(frmSarfasl._ret);
                    this.textBox_SarfaslForZayeat.Text = frBank.SarfaslName;
                    this.label_SarfaslCodeValueForZayeat.Text = frBank.SarfaslCode;
                }
            }
            // Clearing the local reference only drops this method's hold on the DataSet. The
            // search form received the same object.
            dsSarfasl = null;
        }

        /// <summary>
        /// Same picker as the previous button with the same filter, writing into the Masrafi text
        /// box and code label.
        /// </summary>
        private void button_SarfaslForMasrafi_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl(" where dbo.Sarfasl.Eccense_GroupId=1 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList frmSarfasl = new DynamicSearchList(' ', dsSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (frmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (frmSarfasl._ret > 0)
                {
                    SarfaslDATA frBank = m_SarfaslDA.GetById(frmSarfasl._ret);
                    this.textBox_SarfaslForMasrafi.Text = frBank.SarfaslName;
                    this.label_SarfaslCodeValueForMasrafi.Text = frBank.SarfaslCode;
                }
            }
            dsSarfasl = null;
        }

        /// <summary>
        /// Same picker, but filtered on dbo.Groups.GroupsId 9 with empty Moien_Code and
        /// Tafzili_Code. The three buttons that follow differ only in the GroupsId value (8, 11,
        /// 10) and in which text box and label they fill.
        /// </summary>
        private void button_SarfaslForForosh_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl(" where  dbo.Groups.GroupsId=9 AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList frmSarfasl = new DynamicSearchList(' ', dsSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (frmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (frmSarfasl._ret > 0)
                {
                    SarfaslDATA frBank = m_SarfaslDA.GetById(frmSarfasl._ret);
                    this.textBox_SarfaslForForosh.Text = frBank.SarfaslName;
                    this.label_SarfaslCodeValueForForosh.Text = frBank.SarfaslCode;
                }
            }
            dsSarfasl = null;
        }

        private void button_SarfaslForKharid_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl(" where  dbo.Groups.GroupsId=8 AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList frmSarfasl = new DynamicSearchList(' ', dsSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (frmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (frmSarfasl._ret > 0)
                {
                    SarfaslDATA frBank = m_SarfaslDA.GetById(frmSarfasl._ret);
                    this.textBox_SarfaslForKharid.Text = frBank.SarfaslName;
                    this.label_SarfaslCodeValueForKharid.Text = frBank.SarfaslCode;
                }
            }
            dsSarfasl = null;
        }

        private void button_SarfaslForBarForosh_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl(" where  dbo.Groups.GroupsId=11 AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList frmSarfasl = new DynamicSearchList(' ', dsSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (frmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (frmSarfasl._ret > 0)
                {
                    SarfaslDATA frBank = m_SarfaslDA.GetById(frmSarfasl._ret);
                    this.textBox_SarfaslForBarForosh.Text = frBank.SarfaslName;
                    this.label_SarfaslCodeValueForBarForosh.Text = frBank.SarfaslCode;
                }
            }
            dsSarfasl = null;


        }

        private void button_SarfaslForBarKharid_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl(" where  dbo.Groups.GroupsId=10 AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList frmSarfasl = new DynamicSearchList(' ', dsSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (frmSarfasl.ShowDialog() == DialogResult.OK)
            {
                if (frmSarfasl._ret > 0)
                {
                    SarfaslDATA frBank = m_SarfaslDA.GetById(frmSarfasl._ret);
                    this.textBox_SarfaslForBarKharid.Text = frBank.SarfaslName;
                    this.label_SarfaslCodeValueForBarKharid.Text = frBank.SarfaslCode;
                }
            }
            dsSarfasl = null;
        }
        /// <summary>
        /// Opens a Sarfasl maintenance form chosen by HomePage.TAG_CODE. Codes 10, 11, 20 and 21
        /// open SarfaslSimpleForm, and codes 12, 13, 19, 22, 23 and 29 open SarfaslList. Any other
        /// value opens nothing.
        /// </summary>
        private void button_Sarfasl_Click(object sender, EventArgs e)
        {
            try
            {
                // The cases compare strings, so TAG_CODE must match exactly, for example "10" and
                // not " 10".
                switch (Telbelor.HomePage.TAG_CODE)
                {
                    case "10":
                    case "11":

                        SarfaslSimpleForm f1 = new SarfaslSimpleForm();
                        f1.ShowDialog();
                        break;
                    case "12":
                    case "13":
                    case "19":

                        SarfaslList f3 = new SarfaslList();
                        f3.ShowDialog();
                        break;
                    case "20":
                    case "21":
                        SarfaslSimpleForm f2 = new SarfaslSimpleForm();
                        f2.ShowDialog();
                        break;
                    case "22":
                    case "23":
                    case "29":
                        Telbelor.WinUI.Lists.SarfaslList f = new Telbelor.WinUI.Lists.SarfaslList();
                        f.ShowDialog();
                        break;
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        private void textBox_ExistWithFori_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking the box shows the second-kitchen combo and fills it with every kitchen except
        /// the one selected in comboBox_Kitchen. The list is built at check time and is not
        /// refreshed here when the first kitchen changes.
        /// </summary>
        private void checkBox_HasOtherKitchen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_HasOtherKitchen.Checked)
            {
                this.comboBox_OtherKitchenId.Visible = true;
                if (this.comboBox_Kitchen.SelectedValue != null)
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    // The WHERE clause is built from the selected kitchen's id. Its rows are read
                    // from the DataSet table named "Kitchen".
                    ds = m_KitchenDA.FindAllKitchen(" WHERE ( KitchenId !=" + Convert.ToInt32(this.comboBox_Kitchen.SelectedValue) + ") ");
                    this.comboBox_OtherKitchenId.DataSource = ds.Tables["Kitchen"];
                    this.comboBox_OtherKitchenId.DisplayMember = "KitchenName";
                    this.comboBox_OtherKitchenId.ValueMember = "KitchenId";
                    ds = null;
                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nزمانی میتوانید مکان دیگر انتخاب نمایید که آشپزخانه اول را نسبت داده باشید", " ", "تایید");
                    this.checkBox_HasOtherKitchen.Checked = false;
                }
            }
            else
            {
                // Unbinding clears the second-kitchen list. Visibility is left as it is.
                this.comboBox_OtherKitchenId.DataSource = null;
            }

        }

        /// <summary>
        /// Choosing this option unchecks the second-kitchen box, and that box's handler then clears
        /// the second-kitchen list.
        /// </summary>
        private void radioButton_Boofeh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Boofeh.Checked)
            {
                this.checkBox_HasOtherKitchen.Checked = false;
            }
        }

        /// <summary>
        /// Same as the Boofeh option: selecting it unchecks the second-kitchen box and so clears
        /// its list.
        /// </summary>
        private void radioButton_Hichkodam_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Hichkodam.Checked)
            {
                this.checkBox_HasOtherKitchen.Checked = false;
            }
        }
    }
}
