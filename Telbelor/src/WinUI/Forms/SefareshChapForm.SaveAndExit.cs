/*
 * Saves a print order: the save handler checks dates, times, required fields and down-payment
 * accounts, copies the form into _mySefareshChapData, builds a down-payment voucher and, when the
 * production box is checked, a production invoice from the gridEX1 rows. It then inserts or
 * updates through m_SefareshChapDA, reloads the order list grid, selects the saved row and closes
 * the form. Every failed check returns early without saving, but fields already written to
 * _mySefareshChapData before that point stay changed. The other handlers copy the order
 * description into the voucher comment box and filter keypresses in the number boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshChapForm : BaseForm1
    {
        #region Properties/Methods/Events

        /// <summary>
        /// Runs the whole save in a fixed order: checks, copying form values, voucher lines, the
        /// production invoice, the database write, then the list refresh. Each check that fails
        /// returns at once, so later checks only run once earlier ones pass.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The voucher with id 1 supplies the opening date. An order dated before it is
            // refused.
            SanadDATA myFirstSanad = m_SanadDA.GetSanadWithoutDetailsById(1);
            // SefareshDate is written before any check runs, so it stays changed on
            // _mySefareshChapData even when a later check stops the save.
            _mySefareshChapData.SefareshDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SefareshDate.Text);
            if (_mySefareshChapData.SefareshDate < myFirstSanad.SanadDate)
            {

                System.Windows.Forms.MessageBox.Show("تاريخ سفارش ، نميتواند قبل از تاريخ سند افتتاحيه باشد ");
                return;
            }

            if (textBox_Description.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Description, "لطفا شرح سفارش را وارد نمایید");
                return;
            }

            if (textBox_SanadCommentLine.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_SanadCommentLine, "لطفا شرح سند را وارد نمایید");
                return;
            }
            if (comboBox_Customer.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Customer, "لطفا نام سفارش دهنده را وارد نمایید");
                return;
            }
            // A positive card or cash down payment needs its account chosen. A zero amount needs
            // no selection, so the lookups below are skipped.
            if (Convert.ToDecimal(numericEditBox_BeyanehCart.Value) > 0 && comboBox_CartAccount.SelectedValue == null)
            {
                System.Windows.Forms.MessageBox.Show("نام پوز بانکی انتخاب نشده است");
                return;
            }
            if (Convert.ToDecimal(numericEditBox_BeyanehNaghd.Value) > 0 && comboBox_Cash.SelectedValue == null)
            {
                System.Windows.Forms.MessageBox.Show("نام صندوق انتخاب نشده است");
                return;
            }
            if (Convert.ToDecimal(numericEditBox_BeyanehCart.Value) > 0)
            {

                _mySefareshChapData.BeyanehCartAccountId = Convert.ToInt32(comboBox_CartAccount.SelectedValue);
                BankAccountsDATA myBankAccountsData = m_BankAccountsDA.GetById(_mySefareshChapData.BeyanehCartAccountId);
                // The card account's ledger entry is found by joining the bank account's three
                // codes as strings. For example, codes "1", "2" and "3" are looked up as "123".
                _mySefareshChapData.TheCartAccountSarfasl = m_SarfaslDA.GetSarfaslByCode(myBankAccountsData.Col_Code + myBankAccountsData.Moien_Code + myBankAccountsData.Tafzili_Code);
            }
            if (Convert.ToDecimal(numericEditBox_BeyanehNaghd.Value) > 0)
            {
                _mySefareshChapData.CaschId = Convert.ToInt32(comboBox_Cash.SelectedValue);
                _mySefareshChapData.TheCashSarfasl = m_SarfaslDA.GetById(_mySefareshChapData.CaschId);
            }


            // Both time boxes must hold exactly five characters after trimming. The checks below
            // read the hour from characters 0–1 and the minute from characters 3–4: "24:10" fails
            // the hour check and "09:75" fails the minute check.
            if (maskedEditBox_SefareshTime.Text.Trim().Length != 5)
            {
                System.Windows.Forms.MessageBox.Show("لطفا زمان سفارش را درست وارد نمایید");
                maskedEditBox_SefareshTime.Select();
                return;
            }
            if (maskedEditBox_TahvilTime.Text.Trim().Length != 5)
            {
                System.Windows.Forms.MessageBox.Show("لطفا زمان تحویل را درست وارد نمایید");
                maskedEditBox_TahvilTime.Select();
                return;
            }
            if (Convert.ToInt32(maskedEditBox_SefareshTime.Text.Trim().Substring(0, 2)) > 23)
            {
                System.Windows.Forms.MessageBox.Show("لطفا زمان سفارش را درست وارد نمایید");
                maskedEditBox_SefareshTime.Select();
                return;
            }
            if (Convert.ToInt32(maskedEditBox_SefareshTime.Text.Trim().Substring(3, 2)) > 59)
            {
                System.Windows.Forms.MessageBox.Show("لطفا زمان سفارش را درست وارد نمایید");
                maskedEditBox_SefareshTime.Select();
                return;
            }

            if (Convert.ToInt32(maskedEditBox_TahvilTime.Text.Trim().Substring(0, 2)) > 23)
            {
                System.Windows.Forms.MessageBox.Show("لطفا زمان تحویل را درست وارد نمایید");
                maskedEditBox_TahvilTime.Select();
                return;
            }
            if (Convert.ToInt32(maskedEditBox_TahvilTime.Text.Trim().Substring(3, 2)) > 59)
            {
                System.Windows.Forms.MessageBox.Show("لطفا زمان تحویل را درست وارد نمایید");
                maskedEditBox_TahvilTime.Select();
                return;
            }


            // When editing an order that has an invoice, the final price is reset to 0. It then
            // takes the price of the first invoice item whose ProductId matches the selected
            // product, and stays 0 if no item matches.
            if (!_NewMode && _mySefareshChapData.InvoiceId > 0 && comboBox_Product.SelectedValue != null)
            {
                this.numericEditBox_FinalPrice.Value = 0;
                for (int i = 0; i < _mySefareshChapData.TheInvoice.InvoiceItem.Count; i++)
                {
                    if (_mySefareshChapData.TheInvoice.InvoiceItem[i].ProductId == Convert.ToInt32(comboBox_Product.SelectedValue))
                    {
                        this.numericEditBox_FinalPrice.Value = _mySefareshChapData.TheInvoice.InvoiceItem[i].price;
                        break;
                    }

                }
            }


            // myId keeps the existing id while editing. For a new order it is replaced by the id
            // returned from Insert, and it is used afterwards to find the row in the list.
            int myId = _mySefareshChapData.SefareshChapId;
            // The KeyPress handlers keep these boxes digit-only, but they do not keep them from
            // being empty, so text that does not parse is refused here before Convert.ToInt32.
            int myNumber;
            if (!int.TryParse(textBox_ShomarehKol.Text, out myNumber))
            {
                errorProvider1.SetError(textBox_ShomarehKol, "لطفا شماره کل را وارد نمایید");
                return;
            }
            if (!int.TryParse(textBox_SefareshNumber.Text, out myNumber))
            {
                errorProvider1.SetError(textBox_SefareshNumber, "لطفا شماره سفارش را وارد نمایید");
                return;
            }
            _mySefareshChapData.ShomarehKol = Convert.ToInt32(textBox_ShomarehKol.Text);
            _mySefareshChapData.SefareshNumber = Convert.ToInt32(textBox_SefareshNumber.Text);
            _mySefareshChapData.DaftarRabetNumber = textBox_DaftarRabetNumber.Text;
            _mySefareshChapData.SefareshTime = maskedEditBox_SefareshTime.Text;
            // The delivery date is converted here without being compared to the order date or the
            // opening date.
            _mySefareshChapData.TahvilDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TahvilDate.Text);
            _mySefareshChapData.TahvilTime = maskedEditBox_TahvilTime.Text;
            _mySefareshChapData.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            _mySefareshChapData.Description = textBox_Description.Text;
            _mySefareshChapData.SanadCommentLine = textBox_SanadCommentLine.Text;
            _mySefareshChapData.ReferPrice = Convert.ToDecimal(numericEditBox_ReferPrice.Value);
            _mySefareshChapData.Comment = textBox_Comment.Text.Trim();
            _mySefareshChapData.BeyanehNaghd = Convert.ToDecimal(numericEditBox_BeyanehNaghd.Value);
            if (_mySefareshChapData.BeyanehNaghd > 0)
            {
                _mySefareshChapData.CaschId = Convert.ToInt32(comboBox_Cash.SelectedValue);
            }
            _mySefareshChapData.BeyanehCart = Convert.ToDecimal(numericEditBox_BeyanehCart.Value);
            if (_mySefareshChapData.BeyanehCart > 0)
            {
                _mySefareshChapData.BeyanehCartAccountId = Convert.ToInt32(comboBox_CartAccount.SelectedValue);
            }
            _mySefareshChapData.UserId = HomePage.CurrentUser_Data.UserId;
            // The total down payment becomes the customer's credit line, so the voucher balances.
            // For example, cash 300 and card 200 give debit lines of 300 and 200 and one credit
            // line of 500.
            Decimal myJamBeyaneh = Convert.ToDecimal(numericEditBox_BeyanehNaghd.Value) + Convert.ToDecimal(numericEditBox_BeyanehCart.Value);
            // The detail lines are cleared before they are rebuilt, so saving again does not
            // duplicate them. With a zero total the voucher keeps no lines.
            _mySefareshChapData.TheBeyanehSanad.SanadDetails.Clear();
            if (myJamBeyaneh > 0)
            {

                // The second voucher number is derived from the first, so the first must be set
                // before this call.
                _mySefareshChapData.TheBeyanehSanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(_mySefareshChapData.SefareshDate);
                _mySefareshChapData.TheBeyanehSanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(_mySefareshChapData.TheBeyanehSanad.SanadNumber1);

                _mySefareshChapData.TheBeyanehSanad.Comment = "ثبت سند از طریق برگ سفارش چاپخانه";
                _mySefareshChapData.TheBeyanehSanad.SanadDate = _mySefareshChapData.SefareshDate;
                _mySefareshChapData.TheBeyanehSanad.SanadTime = m_CommonDA.CurrentTimeLong();
                _mySefareshChapData.TheBeyanehSanad.StatusId = 1;
                _mySefareshChapData.TheBeyanehSanad.UserId = _mySefareshChapData.UserId;
                _mySefareshChapData.TheBeyanehSanad.SanadType = 61;
                SanadDetailDATA myspd = new SanadDetailDATA();

                if (_mySefareshChapData.BeyanehNaghd > 0)
                {
                    myspd = new SanadDetailDATA();
                    myspd.Col_Code = _mySefareshChapData.TheCashSarfasl.Col_Code;
                    myspd.Moien_Code = _mySefareshChapData.TheCashSarfasl.Moien_Code;
                    myspd.Tafzili_Code = _mySefareshChapData.TheCashSarfasl.Tafzili_Code;
                    myspd.Bed = _mySefareshChapData.BeyanehNaghd;
                    myspd.Bes = 0;
                    myspd.CommentLine = _mySefareshChapData.SanadCommentLine;
                    myspd.TypeLine = "";
                    _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(myspd);
                }
                if (_mySefareshChapData.BeyanehCart > 0)
                {
                    myspd = new SanadDetailDATA();
                    myspd.Col_Code = _mySefareshChapData.TheCartAccountSarfasl.Col_Code;
                    myspd.Moien_Code = _mySefareshChapData.TheCartAccountSarfasl.Moien_Code;
                    myspd.Tafzili_Code = _mySefareshChapData.TheCartAccountSarfasl.Tafzili_Code;
                    myspd.Bed = _mySefareshChapData.BeyanehCart;
                    myspd.Bes = 0;
                    myspd.CommentLine = _mySefareshChapData.SanadCommentLine;
                    myspd.TypeLine = "";
                    _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(myspd);
                }
                myspd = new SanadDetailDATA();

                // The customer line uses the customer's debit account codes when Col_Code_Bed is
                // non-empty, and the credit account codes otherwise.
                if (_mySefareshChapData.TheCustomer.Col_Code_Bed != "")
                {
                    myspd.Col_Code = _mySefareshChapData.TheCustomer.Col_Code_Bed;
                    myspd.Moien_Code = _mySefareshChapData.TheCustomer.Moien_Code_Bed;
                    myspd.Tafzili_Code = _mySefareshChapData.TheCustomer.Tafzili_Code_Bed;
                }
                else
                {
                    myspd.Col_Code = _mySefareshChapData.TheCustomer.Col_Code_Bes;
                    myspd.Moien_Code = _mySefareshChapData.TheCustomer.Moien_Code_Bes;
                    myspd.Tafzili_Code = _mySefareshChapData.TheCustomer.Tafzili_Code_Bes;

                }
                myspd.Bed = 0;
                myspd.Bes = myJamBeyaneh;
                myspd.CommentLine = "بابت بیعانه سفارش چاپ " + _mySefareshChapData.SanadCommentLine;
                myspd.TypeLine = "";
                _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(myspd);
            }

            _mySefareshChapData.HasProductTolidi = checkBox_HasProductTolidi.Checked;
            _mySefareshChapData.HasTolidFormula = checkBox_HasTolidFormula.Checked;

            #region  تولید محصول
            if (checkBox_HasProductTolidi.Checked)
            {

                if (comboBox_Product.SelectedValue == null)
                {
                    errorProvider1.SetError(comboBox_Product, "لطفا نام کالای تولیدی را انتخاب كنيد ");

                    return;
                }
                else errorProvider1.SetError(comboBox_Product, "");

                // The grid loops stop at RowCount - 1, so the last grid row is never read. A count
                // of 1 therefore means no material rows have been entered.
                if (gridEX1.RowCount == 1)
                {
                    System.Windows.Forms.MessageBox.Show("لیست مواد اولیه را وارد نکرده اید");
                    return;
                }

                _mySefareshChapData.My_Invoice_TolidDATA.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
                _mySefareshChapData.My_Invoice_TolidDATA.ProductId = Convert.ToInt32(comboBox_Product.SelectedValue);
                _mySefareshChapData.My_Invoice_TolidDATA.TheProduct = m_ProductDA.GetById(_mySefareshChapData.My_Invoice_TolidDATA.ProductId);
                _mySefareshChapData.My_Invoice_TolidDATA.ProductCode = _mySefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductCode;

                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();

                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceDate =m_CommonDA.ShamsiToMiladi( maskedEditBox_SefareshDate.Text);

                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceType = 'T';
                // The production invoice comment is the trimmed description, cut to its first 150
                // characters.
                if (textBox_Description.Text.Trim().Length > 150)
                {
                    _mySefareshChapData.My_Invoice_TolidDATA.Comment = textBox_Description.Text.Trim().Substring(0, 150);
                }
                else _mySefareshChapData.My_Invoice_TolidDATA.Comment = textBox_Description.Text.Trim();
                // A slash is replaced by a dot before Convert.ToDecimal parses the text with the
                // current culture, so "2/5" is read as "2.5".
                _mySefareshChapData.My_Invoice_TolidDATA.Few = Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.'));
                _mySefareshChapData.My_Invoice_TolidDATA.UOMId = _mySefareshChapData.My_Invoice_TolidDATA.TheProduct.UOMId;

                _mySefareshChapData.My_Invoice_TolidDATA.UserId = HomePage.CurrentUser_Data.UserId;

                TolidFormulaDATA myTolidFormulaData ;
                // With a formula, its id comes from the product's formula lookup. Without one,
                // TolidFormulaId is 0.
                if (checkBox_HasTolidFormula.Checked)
                {
                    myTolidFormulaData = m_TolidFormulaDA.GetByProductId(Convert.ToInt32(comboBox_Product.SelectedValue), 'T');
                    _mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId = myTolidFormulaData.TolidFormulaId;
                }
                else _mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId = 0;

                // A product whose Model holds this marker cannot be the produced item, and the
                // save stops with a message.
                if (_mySefareshChapData.My_Invoice_TolidDATA.TheProduct.Model == "#*Not_Article*#")
                {
                    MsgBox.ShowMessageFarsi(0, "کابر گرامی : \n\nنام کالا نمی تواند یک کار خدماتی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                Boolean myHaveSanad = false;
                // The invoice date may not fall before the date returned by DateOfFirstDaemiSanad.
                // That call also sets myHaveSanad through its ref argument.
                if (_mySefareshChapData.My_Invoice_TolidDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref myHaveSanad))
                {

                    System.Windows.Forms.MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }

                // When the ref flag comes back true, the save stops here without a message.
                if (myHaveSanad)
                {
                    return;
                }


                Int32 i;
                IList<ProductDTO> myProductDTO;
                // Rows that have a ProductId must still exist in the product table and must have a
                // positive Few. Rows without a ProductId are skipped by this pass.
                for (i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    if (gridEX1.GetValue("ProductId") != null)
                    {
                        Int32 myProductid = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        myProductDTO = m_ProductDA.FindDTO(" Where ProductId='" + myProductid + "'");
                        if (myProductDTO.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("کالای  " + gridEX1.GetValue("ProductName").ToString() + " \n احتمالا حذف شده است ، لطفا سطرهای فاکتور را اصلاح نمایید ");
                            return;
                        }
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("مقدار ستون تعداد نبايد كوچكتر يا مساوي صفر باشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }


                }

                Invoice_TolidDATA myInvoice_TolidDATA = new Invoice_TolidDATA();

                // This first pass only detects whether any row has a negative Price, so the user
                // can be asked once before anything is deleted.
                Boolean haveNegativeRow = false;
                for (i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0)
                    {

                        haveNegativeRow = true;
                        break;
                    }
                }

                if (haveNegativeRow)
                {
                    String myStr = "سطرهايي كه جمع مبلغ آنها منفي ميباشد ، حذف ميگردد.\n";
                    myStr += "آيا ادامه ميدهيد؟";

                    if (MsgBox.ShowMessage(0, myStr, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        for (i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            gridEX1.Row = i;
                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0)
                            {

                                // After a delete the following rows shift up one place, so i is
                                // stepped back to re-read the same index. For example, if row 1 of
                                // rows 0–3 is deleted, the old row 2 becomes row 1 and is checked
                                // next.
                                gridEX1.CurrentRow.Delete();
                                i--;
                            }
                        }
                        // Focus returns to the grid, on the last row and in the ProductCode
                        // column.
                        gridEX1.Select();
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }
                    else return;
                }

                // If the deletions left no material rows, the save stops silently.
                if (gridEX1.RowCount == 1)
                {
                    return;
                }
                if (!ControlMojodiKala())
                {
                    System.Windows.Forms.MessageBox.Show("موجودي كالا به حد كافي نيست");
                    return;
                }

                // This pass also renumbers RowNumber from 1 in grid order, so the numbering has no
                // gaps after deletions.
                decimal myPrice = 0;
                for (i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;

                    myPrice = myPrice + Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                }

                // The item list is cleared and rebuilt from the grid on every save, so it always
                // matches the current rows.
                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
                for (i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    Invoice_TolidItemDATA myInvoice_TolidItemDATA = new Invoice_TolidItemDATA();

                    myInvoice_TolidItemDATA.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    myInvoice_TolidItemDATA.TheAnbar = m_AnbarDA.GetById(myInvoice_TolidItemDATA.AnbarId);

                    myInvoice_TolidItemDATA.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    myInvoice_TolidItemDATA.TheProduct = m_ProductDA.GetById(myInvoice_TolidItemDATA.ProductId);

                    if (gridEX1.GetValue("ProductCode") == null)
                    {
                        myInvoice_TolidItemDATA.ProductCode = "";
                    }
                    else myInvoice_TolidItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();

                    myInvoice_TolidItemDATA.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));

                    myInvoice_TolidItemDATA.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                    myInvoice_TolidItemDATA.TheUOM.UOMId = myInvoice_TolidItemDATA.UOMId;
                    myInvoice_TolidItemDATA.TheUOM.UOMName = gridEX1.GetValue("UOMName").ToString();

                    myInvoice_TolidItemDATA.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    // With a formula, the quantity comes from the NewFew column. Otherwise it
                    // comes from Few.
                    if (checkBox_HasTolidFormula.Checked)
                    {
                        myInvoice_TolidItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("NewFew").ToString().Replace('/', '.'));
                    }
                    else myInvoice_TolidItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                    myInvoice_TolidItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));

                    if (gridEX1.GetValue("Description") == null)
                    {

                        myInvoice_TolidItemDATA.Description = "";
                    }
                    else myInvoice_TolidItemDATA.Description = gridEX1.GetValue("Description").ToString();

                    _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Add(myInvoice_TolidItemDATA);

                }

                // The produced item's price must come out positive, or the save stops. That value
                // becomes the production invoice Price.
                decimal myTPrice = MohasebehPriceTamamShodeh();
                if (myTPrice <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("قيمت تمام شده محصول مثبت نمي باشد ، لطفا بررسي فرمائيد ", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                _mySefareshChapData.My_Invoice_TolidDATA.Price = myTPrice;

                int myMaxInvoice_TolidNumber = 0;
                // A new number is taken only when InvoiceNumber is still 0, so an edited invoice
                // keeps the number it already has.
                if (_mySefareshChapData.My_Invoice_TolidDATA.InvoiceNumber == 0)
                {
                    myMaxInvoice_TolidNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('T');
                    _mySefareshChapData.My_Invoice_TolidDATA.InvoiceNumber = myMaxInvoice_TolidNumber;
                }
            }
            else
            {
                // Without production, the invoice link and the formula flag are cleared, and the
                // production invoice is replaced by an empty one.
                _mySefareshChapData.Invoice_TolidId = 0;
                _mySefareshChapData.HasTolidFormula = false;
                _mySefareshChapData.My_Invoice_TolidDATA = new Invoice_TolidDATA();
            }
            #endregion


            if (_NewMode)
            {
                myId = m_SefareshChapDA.Insert(_mySefareshChapData);
                System.Windows.Forms.MessageBox.Show("طی شماره ثابت \n" + myId.ToString() + "\n ثبت شد");
            }
            else
            {
                int vstatus = 0;
                // A nonzero vstatus from Update shows a warning instead of the success message. In
                // either case the form goes on to refresh the list and close.
                m_SefareshChapDA.Update(_mySefareshChapData, out  vstatus);
                if (vstatus != 0)
                    System.Windows.Forms.MessageBox.Show("برگ سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح برگ سفارش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                else System.Windows.Forms.MessageBox.Show("شماره ثابت \n" + myId.ToString() + "\n اصلاح شد");
                // _NewMode is set back to true after an update.
                _NewMode = true;
            }

            // The list grid is reloaded with the list's own filter, sort column and sort
            // direction. The loop then moves its current cell to the saved order's row and scrolls
            // that row to the top.
            Lists.SefareshChapList.dv.DataSource=m_SefareshChapDA.FindDTO(Lists.SefareshChapList.myWhereStr + " Order by " + Lists.SefareshChapList.ColumnSearch + Lists.SefareshChapList._SortMode);
            for (int r = 0; r < Lists.SefareshChapList.dv.RowCount; r++)
            {
                if (Convert.ToInt32(Lists.SefareshChapList.dv.Rows[r].Cells["SefareshChapId"].Value) == myId)
                {
                    Lists.SefareshChapList.dv.CurrentCell = Lists.SefareshChapList.dv.Rows[r].Cells[Lists.SefareshChapList.ColumnSearch];
                    Lists.SefareshChapList.dv.FirstDisplayedScrollingRowIndex = r;
                    break;
                }
            }

            this.Close();
        }

        /// <summary>
        /// Copies the order description into the voucher comment box, which must be non-empty for a
        /// save.
        /// </summary>
        private void button_Copy_Click(object sender, EventArgs e)
        {
            textBox_SanadCommentLine.Text = textBox_Description.Text;

        }

        /// <summary>
        /// Only characters for which Char.IsNumber is true, plus backspace (code 8), reach the box.
        /// Setting Handled discards every other key.
        /// </summary>
        private void textBox_ShomarehKol_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_SefareshNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_DaftarRabetNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// No filtering is done here. The time boxes rely on the length and range checks in the
        /// save handler.
        /// </summary>
        private void maskedEditBox_SefareshTime_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void maskedEditBox_TahvilTime_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion
    }
}
