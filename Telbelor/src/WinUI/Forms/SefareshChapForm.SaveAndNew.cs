/*
 * Saves one SefareshChap record from the form's controls and moves between saved records through
 * the shared SefareshChapList.dv grid. uiButton1_Click checks the input and copies it into
 * _mySefareshChapData. It then builds the TheBeyanehSanad lines and, when
 * checkBox_HasProductTolidi is checked, builds My_Invoice_TolidDATA from the gridEX1 rows. Next it
 * inserts or updates the record through m_SefareshChapDA, reselects the saved row in
 * SefareshChapList.dv and resets the form through ClearMyForm. The four navigation handlers move
 * the current cell of SefareshChapList.dv, reload that row by id and set _NewMode to false, so the
 * next save takes the update path instead of the insert path.
 */
using Janus.Windows.GridEX;
using POS_PC_v3;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
namespace Telbelor.WinUI.Forms
{
    public partial class SefareshChapForm : BaseForm1
    {
        /// <summary>
        /// Runs every check before any write. Each failed check shows a message or sets
        /// errorProvider1 and returns, leaving the database untouched. Some fields of
        /// _mySefareshChapData, such as SefareshDate and the account fields, are already assigned
        /// before a later check fails, so a rejected save can leave the in-memory object partly
        /// updated.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Record id 1 is loaded only to read its SanadDate, which sets the earliest
            // SefareshDate the form accepts.
            SanadDATA openNewFiles = this.m_SanadDA.GetSanadWithoutDetailsById(1);
            this._mySefareshChapData.SefareshDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_SefareshDate.Text);
            if (this._mySefareshChapData.SefareshDate < openNewFiles.SanadDate)
            {
                MessageBox.Show("تاريخ سفارش ، نميتواند قبل از تاريخ سند افتتاحيه باشد ");
                return;
            }
            if (this.textBox_Description.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.textBox_Description, "لطفا شرح سفارش را وارد نمایید");
                return;
            }
            if (this.textBox_SanadCommentLine.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.textBox_SanadCommentLine, "لطفا شرح سند را وارد نمایید");
                return;
            }
            if (this.comboBox_Customer.SelectedValue == null)
            {
                this.errorProvider1.SetError(this.comboBox_Customer, "لطفا نام سفارش دهنده را وارد نمایید");
                return;
            }
            // Each deposit amount above zero needs its matching account combo to be selected. The
            // lookups in the next two blocks rely on these checks and read SelectedValue without
            // testing it for null.
            if (Convert.ToDecimal(this.numericEditBox_BeyanehCart.Value) > (decimal)0 && this.comboBox_CartAccount.SelectedValue == null)
            {
                MessageBox.Show("نام پوز بانکی انتخاب نشده است");
                return;
            }
            if (Convert.ToDecimal(this.numericEditBox_BeyanehNaghd.Value) > (decimal)0 && this.comboBox_Cash.SelectedValue == null)
            {
                MessageBox.Show("نام صندوق انتخاب نشده است");
                return;
            }
            if (Convert.ToDecimal(this.numericEditBox_BeyanehCart.Value) > (decimal)0)
            {
                this._mySefareshChapData.BeyanehCartAccountId = Convert.ToInt32(this.comboBox_CartAccount.SelectedValue);
                BankAccountsDATA bankAccountsDATA = this.m_BankAccountsDA.GetById(this._mySefareshChapData.BeyanehCartAccountId);
                // The sarfasl is found by joining Col_Code, Moien_Code and Tafzili_Code of the
                // chosen bank account into one code string. The card debit line built below takes
                // its codes from this result.
                this._mySefareshChapData.TheCartAccountSarfasl = this.m_SarfaslDA.GetSarfaslByCode(bankAccountsDATA.Col_Code + bankAccountsDATA.Moien_Code + bankAccountsDATA.Tafzili_Code);
            }
            if (Convert.ToDecimal(this.numericEditBox_BeyanehNaghd.Value) > (decimal)0)
            {
                this._mySefareshChapData.CaschId = Convert.ToInt32(this.comboBox_Cash.SelectedValue);
                // The cash sarfasl is fetched directly by CaschId, unlike the card account, which
                // is resolved through its code parts.
                this._mySefareshChapData.TheCashSarfasl = this.m_SarfaslDA.GetById(this._mySefareshChapData.CaschId);
            }
            // The time boxes must hold exactly five characters after trimming. The next checks
            // then read the hour from characters 0 and 1 and the minutes from characters 3 and 4.
            // For example, "14:30" passes, "24:00" fails the hour check and "12:75" fails the
            // minute check. Characters that are not digits make Convert.ToInt32 throw a
            // FormatException.
            if (this.maskedEditBox_SefareshTime.Text.Trim().Length != 5)
            {
                MessageBox.Show("لطفا زمان سفارش را درست وارد نمایید");
                this.maskedEditBox_SefareshTime.Select();
                return;
            }
            if (this.maskedEditBox_TahvilTime.Text.Trim().Length != 5)
            {
                MessageBox.Show("لطفا زمان تحویل را درست وارد نمایید");
                this.maskedEditBox_TahvilTime.Select();
                return;
            }
            if (Convert.ToInt32(this.maskedEditBox_SefareshTime.Text.Trim().Substring(0, 2)) > 23)
            {
                MessageBox.Show("لطفا زمان سفارش را درست وارد نمایید");
                this.maskedEditBox_SefareshTime.Select();
                return;
            }
            if (Convert.ToInt32(this.maskedEditBox_SefareshTime.Text.Trim().Substring(3, 2)) > 59)
            {
                MessageBox.Show("لطفا زمان سفارش را درست وارد نمایید");
                this.maskedEditBox_SefareshTime.Select();
                return;
            }
            if (Convert.ToInt32(this.maskedEditBox_TahvilTime.Text.Trim().Substring(0, 2)) > 23)
            {
                MessageBox.Show("لطفا زمان تحویل را درست وارد نمایید");
                this.maskedEditBox_TahvilTime.Select();
                return;
            }
            if (Convert.ToInt32(this.maskedEditBox_TahvilTime.Text.Trim().Substring(3, 2)) > 59)
            {
                MessageBox.Show("لطفا زمان تحویل را درست وارد نمایید");
                this.maskedEditBox_TahvilTime.Select();
                return;
            }
            // When an existing record with an invoice is edited, numericEditBox_FinalPrice is
            // reset to 0. It then takes the price of the first InvoiceItem whose ProductId matches
            // the selected product, and stays 0 when no item matches.
            if (!this._NewMode && this._mySefareshChapData.InvoiceId > 0 && this.comboBox_Product.SelectedValue != null)
            {
                this.numericEditBox_FinalPrice.Value = 0;
                for (int i = 0; i < this._mySefareshChapData.TheInvoice.InvoiceItem.Count; i++)
                {
                    if (this._mySefareshChapData.TheInvoice.InvoiceItem[i].ProductId == Convert.ToInt32(this.comboBox_Product.SelectedValue))
                    {
                        this.numericEditBox_FinalPrice.Value = this._mySefareshChapData.TheInvoice.InvoiceItem[i].price;
                        break;
                    }
                }
            }
            int sefareshChapId = this._mySefareshChapData.SefareshChapId;
            int myNumber;
            // TryParse acts only as a check here. The values are parsed again with Convert.ToInt32
            // when they are stored below.
            if (!int.TryParse(this.textBox_ShomarehKol.Text, out myNumber))
            {
                this.errorProvider1.SetError(this.textBox_ShomarehKol, "لطفا شماره کل را وارد نمایید");
                return;
            }
            if (!int.TryParse(this.textBox_SefareshNumber.Text, out myNumber))
            {
                this.errorProvider1.SetError(this.textBox_SefareshNumber, "لطفا شماره سفارش را وارد نمایید");
                return;
            }
            this._mySefareshChapData.ShomarehKol = Convert.ToInt32(this.textBox_ShomarehKol.Text);
            this._mySefareshChapData.SefareshNumber = Convert.ToInt32(this.textBox_SefareshNumber.Text);
            this._mySefareshChapData.DaftarRabetNumber = this.textBox_DaftarRabetNumber.Text;
            this._mySefareshChapData.SefareshTime = this.maskedEditBox_SefareshTime.Text;
            this._mySefareshChapData.TahvilDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TahvilDate.Text);
            this._mySefareshChapData.TahvilTime = this.maskedEditBox_TahvilTime.Text;
            this._mySefareshChapData.CustomerId = Convert.ToInt32(this.comboBox_Customer.SelectedValue);
            this._mySefareshChapData.Description = this.textBox_Description.Text;
            this._mySefareshChapData.SanadCommentLine = this.textBox_SanadCommentLine.Text;
            this._mySefareshChapData.ReferPrice = Convert.ToDecimal(this.numericEditBox_ReferPrice.Value);
            this._mySefareshChapData.Comment = this.textBox_Comment.Text.Trim();
            this._mySefareshChapData.BeyanehNaghd = Convert.ToDecimal(this.numericEditBox_BeyanehNaghd.Value);
            if (this._mySefareshChapData.BeyanehNaghd > (decimal)0)
            {
                this._mySefareshChapData.CaschId = Convert.ToInt32(this.comboBox_Cash.SelectedValue);
            }
            this._mySefareshChapData.BeyanehCart = Convert.ToDecimal(this.numericEditBox_BeyanehCart.Value);
            if (this._mySefareshChapData.BeyanehCart > (decimal)0)
            {
                this._mySefareshChapData.BeyanehCartAccountId = Convert.ToInt32(this.comboBox_CartAccount.SelectedValue);
            }
            this._mySefareshChapData.UserId = HomePage.CurrentUser_Data.UserId;
            // The deposit total is read from the controls, so it matches the BeyanehNaghd and
            // BeyanehCart values stored just above.
            decimal beyanehTotal = Convert.ToDecimal(this.numericEditBox_BeyanehNaghd.Value) + Convert.ToDecimal(this.numericEditBox_BeyanehCart.Value);
            // SanadDetails is cleared on every save, so lines from an earlier save are never kept.
            // When the total is zero, the sanad is left with no lines.
            this._mySefareshChapData.TheBeyanehSanad.SanadDetails.Clear();
            if (beyanehTotal > (decimal)0)
            {
                // SanadNumber1 depends on SefareshDate, and SanadNumber2 depends on the
                // SanadNumber1 just fetched, so these two calls must stay in this order.
                this._mySefareshChapData.TheBeyanehSanad.SanadNumber1 = this.m_SanadDA.RetMaxSanadNumber1(this._mySefareshChapData.SefareshDate);
                this._mySefareshChapData.TheBeyanehSanad.SanadNumber2 = this.m_SanadDA.RetMaxSanadNumber2(this._mySefareshChapData.TheBeyanehSanad.SanadNumber1);
                this._mySefareshChapData.TheBeyanehSanad.Comment = "ثبت سند از طریق برگ سفارش چاپخانه";
                this._mySefareshChapData.TheBeyanehSanad.SanadDate = this._mySefareshChapData.SefareshDate;
                this._mySefareshChapData.TheBeyanehSanad.SanadTime = this.m_CommonDA.CurrentTimeLong();
                this._mySefareshChapData.TheBeyanehSanad.StatusId = 1;
                this._mySefareshChapData.TheBeyanehSanad.UserId = this._mySefareshChapData.UserId;
                this._mySefareshChapData.TheBeyanehSanad.SanadType = 61;
                SanadDetailDATA sanadDetailDATA;
                // Each deposit part above zero adds one line with the amount in Bed. The customer
                // line below puts the whole total in Bes, so the two sides balance. For example,
                // BeyanehNaghd 300 and BeyanehCart 200 give Bed lines of 300 and 200 and a Bes
                // line of 500.
                if (this._mySefareshChapData.BeyanehNaghd > (decimal)0)
                {
                    sanadDetailDATA = new SanadDetailDATA();
                    sanadDetailDATA.Col_Code = this._mySefareshChapData.TheCashSarfasl.Col_Code;
                    sanadDetailDATA.Moien_Code = this._mySefareshChapData.TheCashSarfasl.Moien_Code;
                    sanadDetailDATA.Tafzili_Code = this._mySefareshChapData.TheCashSarfasl.Tafzili_Code;
                    sanadDetailDATA.Bed = this._mySefareshChapData.BeyanehNaghd;
                    sanadDetailDATA.Bes = (decimal)0;
                    sanadDetailDATA.CommentLine = this._mySefareshChapData.SanadCommentLine;
                    sanadDetailDATA.TypeLine = "";
                    this._mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(sanadDetailDATA);
                }
                if (this._mySefareshChapData.BeyanehCart > (decimal)0)
                {
                    sanadDetailDATA = new SanadDetailDATA();
                    sanadDetailDATA.Col_Code = this._mySefareshChapData.TheCartAccountSarfasl.Col_Code;
                    sanadDetailDATA.Moien_Code = this._mySefareshChapData.TheCartAccountSarfasl.Moien_Code;
                    sanadDetailDATA.Tafzili_Code = this._mySefareshChapData.TheCartAccountSarfasl.Tafzili_Code;
                    sanadDetailDATA.Bed = this._mySefareshChapData.BeyanehCart;
                    sanadDetailDATA.Bes = (decimal)0;
                    sanadDetailDATA.CommentLine = this._mySefareshChapData.SanadCommentLine;
                    sanadDetailDATA.TypeLine = "";
                    this._mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(sanadDetailDATA);
                }
                sanadDetailDATA = new SanadDetailDATA();
                // The customer's Bed code set is used when Col_Code_Bed is not empty. Otherwise
                // the Bes code set is used. TheCustomer must already be loaded, for example by the
                // reload at the end of a previous save.
                if (this._mySefareshChapData.TheCustomer.Col_Code_Bed != "")
                {
                    sanadDetailDATA.Col_Code = this._mySefareshChapData.TheCustomer.Col_Code_Bed;
                    sanadDetailDATA.Moien_Code = this._mySefareshChapData.TheCustomer.Moien_Code_Bed;
                    sanadDetailDATA.Tafzili_Code = this._mySefareshChapData.TheCustomer.Tafzili_Code_Bed;
                }
                else
                {
                    sanadDetailDATA.Col_Code = this._mySefareshChapData.TheCustomer.Col_Code_Bes;
                    sanadDetailDATA.Moien_Code = this._mySefareshChapData.TheCustomer.Moien_Code_Bes;
                    sanadDetailDATA.Tafzili_Code = this._mySefareshChapData.TheCustomer.Tafzili_Code_Bes;
                }
                sanadDetailDATA.Bed = (decimal)0;
                sanadDetailDATA.Bes = beyanehTotal;
                sanadDetailDATA.CommentLine = "بابت بیعانه سفارش چاپ " + this._mySefareshChapData.SanadCommentLine;
                sanadDetailDATA.TypeLine = "";
                this._mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(sanadDetailDATA);
            }
            this._mySefareshChapData.HasProductTolidi = this.checkBox_HasProductTolidi.Checked;
            this._mySefareshChapData.HasTolidFormula = this.checkBox_HasTolidFormula.Checked;
            // Production branch: it checks the product and the gridEX1 rows, then fills
            // My_Invoice_TolidDATA and its TheInvoice_TolidItem list. When the box is unchecked,
            // the else branch clears all production links instead.
            if (this.checkBox_HasProductTolidi.Checked)
            {
                if (this.comboBox_Product.SelectedValue == null)
                {
                    this.errorProvider1.SetError(this.comboBox_Product, "لطفا نام کالای تولیدی را انتخاب كنيد ");
                    return;
                }
                this.errorProvider1.SetError(this.comboBox_Product, "");
                // Every gridEX1 loop stops at RowCount - 1, so the last grid row is never read as
                // data. A RowCount of 1 therefore means the list has no entries.
                if (this.gridEX1.RowCount == 1)
                {
                    MessageBox.Show("لیست مواد اولیه را وارد نکرده اید");
                    return;
                }
                this._mySefareshChapData.My_Invoice_TolidDATA.AnbarId = Convert.ToInt32(this.comboBox_Anbar.SelectedValue);
                this._mySefareshChapData.My_Invoice_TolidDATA.ProductId = Convert.ToInt32(this.comboBox_Product.SelectedValue);
                this._mySefareshChapData.My_Invoice_TolidDATA.TheProduct = this.m_ProductDA.GetById(this._mySefareshChapData.My_Invoice_TolidDATA.ProductId);
                this._mySefareshChapData.My_Invoice_TolidDATA.ProductCode = this._mySefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductCode;
                this._mySefareshChapData.My_Invoice_TolidDATA.InvoiceTime = this.m_CommonDA.CurrentTimeLong();
                this._mySefareshChapData.My_Invoice_TolidDATA.InvoiceDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_SefareshDate.Text);
                this._mySefareshChapData.My_Invoice_TolidDATA.InvoiceType = 'T';
                // The comment is cut to its first 150 characters after trimming. Shorter text is
                // stored whole.
                if (this.textBox_Description.Text.Trim().Length > 150)
                {
                    this._mySefareshChapData.My_Invoice_TolidDATA.Comment = this.textBox_Description.Text.Trim().Substring(0, 150);
                }
                else
                {
                    this._mySefareshChapData.My_Invoice_TolidDATA.Comment = this.textBox_Description.Text.Trim();
                }
                // Replacing '/' with '.' lets a value typed with a slash separator reach
                // Convert.ToDecimal with a dot. This conversion is repeated for every numeric grid
                // cell below.
                this._mySefareshChapData.My_Invoice_TolidDATA.Few = Convert.ToDecimal(this.textBox_TedadTolidi.Text.Replace('/', '.'));
                this._mySefareshChapData.My_Invoice_TolidDATA.UOMId = this._mySefareshChapData.My_Invoice_TolidDATA.TheProduct.UOMId;
                this._mySefareshChapData.My_Invoice_TolidDATA.UserId = HomePage.CurrentUser_Data.UserId;
                if (this.checkBox_HasTolidFormula.Checked)
                {
                    // With a formula, the id comes from the formula stored for this product with
                    // type 'T'. Without a formula, TolidFormulaId is 0.
                    TolidFormulaDATA tolidFormulaDATA = this.m_TolidFormulaDA.GetByProductId(Convert.ToInt32(this.comboBox_Product.SelectedValue), 'T');
                    this._mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId = tolidFormulaDATA.TolidFormulaId;
                }
                else
                {
                    this._mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId = 0;
                }
                // A product whose Model equals this marker string is rejected as the produced
                // item.
                if (this._mySefareshChapData.My_Invoice_TolidDATA.TheProduct.Model == "#*Not_Article*#")
                {
                    MsgBox.ShowMessageFarsi(0, "کابر گرامی : \n\nنام کالا نمی تواند یک کار خدماتی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // DateOfFirstDaemiSanad returns a limit date and also sets isFinnal. An
                // InvoiceDate before that limit is refused with a message. When isFinnal is set,
                // the save stops without a message.
                bool isFinnal = false;
                if (this._mySefareshChapData.My_Invoice_TolidDATA.InvoiceDate < this.m_SanadDA.DateOfFirstDaemiSanad(ref isFinnal))
                {
                    MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }
                if (isFinnal)
                {
                    return;
                }
                // Checks each row that has a ProductId: the product must still be found through
                // FindDTO, and its Few must be above zero. The first row that fails stops the
                // save. Rows without a ProductId are skipped.
                for (int i = 0; i < this.gridEX1.RowCount - 1; i++)
                {
                    this.gridEX1.Row = i;
                    if (this.gridEX1.GetValue("ProductId") != null)
                    {
                        int productId = Convert.ToInt32(this.gridEX1.GetValue("ProductId"));
                        IList<ProductDTO> products = this.m_ProductDA.FindDTO(" Where ProductId='" + productId + "'");
                        if (products.Count == 0)
                        {
                            MessageBox.Show("کالای  " + this.gridEX1.GetValue("ProductName").ToString() + " \n احتمالا حذف شده است ، لطفا سطرهای فاکتور را اصلاح نمایید ");
                            return;
                        }
                        if (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= (decimal)0)
                        {
                            MessageBox.Show("مقدار ستون تعداد نبايد كوچكتر يا مساوي صفر باشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
                Invoice_TolidDATA invoice_TolidDATA = new Invoice_TolidDATA();
                bool hasNegativePrice = false;
                // The first pass only finds out whether any row has a negative Price, so the user
                // is asked once before any row is deleted.
                for (int j = 0; j < this.gridEX1.RowCount - 1; j++)
                {
                    this.gridEX1.Row = j;
                    if (Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')) < (decimal)0)
                    {
                        hasNegativePrice = true;
                        break;
                    }
                }
                if (hasNegativePrice)
                {
                    string message = "سطرهايي كه جمع مبلغ آنها منفي ميباشد ، حذف ميگردد.\n";
                    message += "آيا ادامه ميدهيد؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                    {
                        return;
                    }
                    // Deleting a row shifts the later rows up by one. k-- makes the loop read the
                    // same index again, and RowCount shrinks with each deletion. For example, with
                    // prices -5, -3 and 10, k=0 deletes -5, then k=0 deletes -3, then the row
                    // priced 10 is kept at index 0.
                    for (int k = 0; k < this.gridEX1.RowCount - 1; k++)
                    {
                        this.gridEX1.Row = k;
                        if (Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')) < (decimal)0)
                        {
                            this.gridEX1.CurrentRow.Delete();
                            k--;
                        }
                    }
                    this.gridEX1.Select();
                    this.gridEX1.Row = this.gridEX1.RowCount - 1;
                    this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                // When every row was negative and has been deleted, the save stops without a
                // further message.
                if (this.gridEX1.RowCount == 1)
                {
                    return;
                }
                // Stops when ControlMojodiKala returns false. Only that result is used here.
                if (!this.ControlMojodiKala())
                {
                    MessageBox.Show("موجودي كالا به حد كافي نيست");
                    return;
                }
                decimal totalPrice = (decimal)0;
                // RowNumber is renumbered from 1 to n in grid order, so the numbers have no gaps
                // after deletions.
                for (int l = 0; l < this.gridEX1.RowCount - 1; l++)
                {
                    this.gridEX1.Row = l;
                    totalPrice += Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                    this.gridEX1.SetValue("RowNumber", this.gridEX1.Row + 1);
                }
                // The item list is rebuilt from the grid on every save, so rows removed from the
                // grid do not stay in My_Invoice_TolidDATA.
                this._mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
                for (int m = 0; m < this.gridEX1.RowCount - 1; m++)
                {
                    this.gridEX1.Row = m;
                    Invoice_TolidItemDATA invoice_TolidItemDATA = new Invoice_TolidItemDATA();
                    invoice_TolidItemDATA.AnbarId = Convert.ToInt32(this.gridEX1.GetValue("AnbarId"));
                    invoice_TolidItemDATA.TheAnbar = this.m_AnbarDA.GetById(invoice_TolidItemDATA.AnbarId);
                    invoice_TolidItemDATA.ProductId = Convert.ToInt32(this.gridEX1.GetValue("ProductId"));
                    invoice_TolidItemDATA.TheProduct = this.m_ProductDA.GetById(invoice_TolidItemDATA.ProductId);
                    if (this.gridEX1.GetValue("ProductCode") == null)
                    {
                        invoice_TolidItemDATA.ProductCode = "";
                    }
                    else
                    {
                        invoice_TolidItemDATA.ProductCode = this.gridEX1.GetValue("ProductCode").ToString();
                    }
                    invoice_TolidItemDATA.BaseUOMId = Convert.ToInt32(this.gridEX1.GetValue("BaseUOMId"));
                    invoice_TolidItemDATA.UOMId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                    invoice_TolidItemDATA.TheUOM.UOMId = invoice_TolidItemDATA.UOMId;
                    invoice_TolidItemDATA.TheUOM.UOMName = this.gridEX1.GetValue("UOMName").ToString();
                    invoice_TolidItemDATA.FewInUOM = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    // With a formula, the item quantity comes from the NewFew column. Without one,
                    // it comes from Few. The checkbox must therefore match which column holds the
                    // intended amounts.
                    if (this.checkBox_HasTolidFormula.Checked)
                    {
                        invoice_TolidItemDATA.Few = Convert.ToDecimal(this.gridEX1.GetValue("NewFew").ToString().Replace('/', '.'));
                    }
                    else
                    {
                        invoice_TolidItemDATA.Few = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    }
                    invoice_TolidItemDATA.AvePurchasePrice = Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                    if (this.gridEX1.GetValue("Description") == null)
                    {
                        invoice_TolidItemDATA.Description = "";
                    }
                    else
                    {
                        invoice_TolidItemDATA.Description = this.gridEX1.GetValue("Description").ToString();
                    }
                    this._mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Add(invoice_TolidItemDATA);
                }
                // The price returned by MohasebehPriceTamamShodeh becomes the header Price. A
                // result of zero or less stops the save.
                decimal finalPrice = this.MohasebehPriceTamamShodeh();
                if (finalPrice <= (decimal)0)
                {
                    MessageBox.Show("قيمت تمام شده محصول مثبت نمي باشد ، لطفا بررسي فرمائيد ", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                this._mySefareshChapData.My_Invoice_TolidDATA.Price = finalPrice;
                int invoiceNumber = 0;
                // A new number from MaxInvoiceTolidNumber('T') is taken only while InvoiceNumber
                // is 0, so an edited production invoice keeps its existing number.
                if (this._mySefareshChapData.My_Invoice_TolidDATA.InvoiceNumber == 0)
                {
                    invoiceNumber = this.m_Invoice_TolidDA.MaxInvoiceTolidNumber('T');
                    this._mySefareshChapData.My_Invoice_TolidDATA.InvoiceNumber = invoiceNumber;
                }
            }
            else
            {
                // Without a produced product, the record's production id and formula flag are
                // reset, and My_Invoice_TolidDATA is replaced by an empty object.
                this._mySefareshChapData.Invoice_TolidId = 0;
                this._mySefareshChapData.HasTolidFormula = false;
                this._mySefareshChapData.My_Invoice_TolidDATA = new Invoice_TolidDATA();
            }
            // In new mode, sefareshChapId becomes the id returned by Insert. In edit mode, it
            // keeps the id read before the checks, so the list search below can find the row in
            // both cases.
            if (this._NewMode)
            {
                sefareshChapId = this.m_SefareshChapDA.Insert(this._mySefareshChapData);
                MessageBox.Show("طی شماره ثابت \n" + sefareshChapId.ToString() + "\n ثبت شد");
            }
            else
            {
                int afctRow = 0;
                // A nonzero afctRow takes the first message branch. Either way, _NewMode becomes
                // true, so the form returns to entering a new record.
                this.m_SefareshChapDA.Update(this._mySefareshChapData, out afctRow);
                if (afctRow != 0)
                {
                    MessageBox.Show("برگ سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح برگ سفارش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                else
                {
                    MessageBox.Show(" شماره ثابت \n" + sefareshChapId.ToString() + "\n اصلاح شد");
                }
                this._NewMode = true;
            }
            // The shared list is queried again with its current filter, sort column and sort
            // direction. The row with the saved id then becomes the current cell and is scrolled
            // to the top.
            SefareshChapList.dv.DataSource = this.m_SefareshChapDA.FindDTO(SefareshChapList.myWhereStr + " Order by " + SefareshChapList.ColumnSearch + SefareshChapList._SortMode);
            for (int n = 0; n < SefareshChapList.dv.RowCount; n++)
            {
                if (Convert.ToInt32(SefareshChapList.dv.Rows[n].Cells["SefareshChapId"].Value) == sefareshChapId)
                {
                    SefareshChapList.dv.CurrentCell = SefareshChapList.dv.Rows[n].Cells[SefareshChapList.ColumnSearch];
                    SefareshChapList.dv.FirstDisplayedScrollingRowIndex = n;
                    break;
                }
            }
            // ClearMyForm writes the SefareshType chosen by the radio buttons onto the old object.
            // That value is captured here and copied onto the fresh object. The customer is
            // reloaded from comboBox_Customer, which ClearMyForm does not reset, so TheCustomer is
            // ready for the next deposit lines.
            this.ClearMyForm();
            char sefareshType = this._mySefareshChapData.SefareshType;
            this._mySefareshChapData = new SefareshChapDATA();
            this._mySefareshChapData.TheCustomer = this.m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_Customer.SelectedValue));
            this._mySefareshChapData.SefareshType = sefareshType;
            this.maskedEditBox_SefareshDate.Select();
        }

        /// <summary>
        /// Moves to the last row of SefareshChapList.dv and loads its record. An empty list does
        /// nothing. _NewMode is set to false, so the next save updates this record.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SefareshChapList.dv.RowCount <= 0)
            {
                return;
            }
            this._NewMode = false;
            int index = SefareshChapList.dv.CurrentRow.Index;
            // Setting CurrentCell also moves CurrentRow, so the id on the next line is read from
            // the row just selected.
            SefareshChapList.dv.CurrentCell = SefareshChapList.dv.Rows[SefareshChapList.dv.RowCount - 1].Cells[SefareshChapList.ColumnSearch];
            int _id = Convert.ToInt32(SefareshChapList.dv.CurrentRow.Cells["SefareshChapId"].Value);
            SefareshChapDATA sefareshChapData = m_SefareshChapDA.GetById(_id);
            this._mySefareshChapData = sefareshChapData;
            this.FillForm(this._mySefareshChapData);
        }

        /// <summary>
        /// Moves one row down in SefareshChapList.dv. It does nothing when there is no current row
        /// or the current row is already the last one.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SefareshChapList.dv.CurrentRow == null)
            {
                return;
            }
            int index = SefareshChapList.dv.CurrentRow.Index;
            if (index >= SefareshChapList.dv.RowCount - 1)
            {
                return;
            }
            this._NewMode = false;
            SefareshChapList.dv.CurrentCell = SefareshChapList.dv.Rows[index + 1].Cells[SefareshChapList.ColumnSearch];
            int _id = Convert.ToInt32(SefareshChapList.dv.CurrentRow.Cells["SefareshChapId"].Value);
            SefareshChapDATA sefareshChapData = m_SefareshChapDA.GetById(_id);
            this._mySefareshChapData = sefareshChapData;
            this.FillForm(this._mySefareshChapData);
        }

        /// <summary>
        /// Moves one row up in SefareshChapList.dv. It does nothing when there is no current row or
        /// the current row is already the first one.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SefareshChapList.dv.CurrentRow == null)
            {
                return;
            }
            int index = SefareshChapList.dv.CurrentRow.Index;
            if (index <= 0)
            {
                return;
            }
            this._NewMode = false;
            SefareshChapList.dv.CurrentCell = SefareshChapList.dv.Rows[index - 1].Cells[SefareshChapList.ColumnSearch];
            int _id = Convert.ToInt32(SefareshChapList.dv.CurrentRow.Cells["SefareshChapId"].Value);
            SefareshChapDATA sefareshChapData = m_SefareshChapDA.GetById(_id);
            this._mySefareshChapData = sefareshChapData;
            this.FillForm(this._mySefareshChapData);
        }

        /// <summary>
        /// Moves to the first row of SefareshChapList.dv and loads its record, the same way as the
        /// Last handler.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SefareshChapList.dv.RowCount <= 0)
            {
                return;
            }
            this._NewMode = false;
            int index = SefareshChapList.dv.CurrentRow.Index;
            SefareshChapList.dv.CurrentCell = SefareshChapList.dv.Rows[0].Cells[SefareshChapList.ColumnSearch];
            int _id = Convert.ToInt32(SefareshChapList.dv.CurrentRow.Cells["SefareshChapId"].Value);
            SefareshChapDATA sefareshChapData = m_SefareshChapDA.GetById(_id);
            this._mySefareshChapData = sefareshChapData;
            this.FillForm(this._mySefareshChapData);
        }

        /// <summary>
        /// Resets the inputs for a new entry and fetches the next numbers from m_SefareshChapDA.
        /// </summary>
        private void ClearMyForm()
        {
            this.label_InvoiceF_Number.Visible = false;
            // SefareshType must be set before MaxSefareshChapNumber is called below, because that
            // number is looked up per type. When no radio button is checked, the existing type is
            // kept.
            if (this.radioButton_Chap.Checked)
            {
                this._mySefareshChapData.SefareshType = 'C';
            }
            else if (this.radioButton_Type.Checked)
            {
                this._mySefareshChapData.SefareshType = 'T';
            }
            else if (this.radioButton_Sahhafi.Checked)
            {
                this._mySefareshChapData.SefareshType = 'S';
            }
            else if (this.radioButton_Mohr.Checked)
            {
                this._mySefareshChapData.SefareshType = 'M';
            }
            this.maskedEditBox_SefareshDate.Text = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_TahvilDate.Text = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The year is taken from the first four characters of the date text just written, and
            // both next numbers are looked up for that year.
            int year = Convert.ToInt32(this.maskedEditBox_SefareshDate.Text.Substring(0, 4));
            this.textBox_ShomarehKol.Text = this.m_SefareshChapDA.MaxSefareshKolChap(year).ToString();
            this.textBox_SefareshNumber.Text = this.m_SefareshChapDA.MaxSefareshChapNumber(this._mySefareshChapData.SefareshType, year).ToString();
            this.textBox_DaftarRabetNumber.Text = "";
            string currentTime = this.m_CommonDA.CurrentTimeLong();
            // Only the first five characters of CurrentTimeLong are kept, which matches the
            // five-character length required by the save checks.
            this.maskedEditBox_SefareshTime.Text = currentTime.Substring(0, 5);
            this.maskedEditBox_TahvilTime.Text = currentTime.Substring(0, 5);
            this.textBox_Description.Text = "";
            this.textBox_SanadCommentLine.Text = "";
            this.numericEditBox_ReferPrice.Value = 0;
            this.numericEditBox_FinalPrice.Value = 0;
            this.numericEditBox_BeyanehNaghd.Value = 0;
            this.numericEditBox_BeyanehCart.Value = 0;
            this.textBox_Comment.Text = "";
            // The row count is captured once before any deletion. Each pass selects row 0 and
            // deletes it only when it is a Record row, so rows are removed from the top while the
            // later rows shift up.
            int rowCount = this.gridEX1.RowCount - 1;
            for (int i = 0; i < rowCount; i++)
            {
                this.gridEX1.Row = 0;
                if (this.gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                {
                    this.gridEX1.CurrentRow.Delete();
                }
            }
            // The formula box is unchecked and enabled again, so a new entry starts without a
            // formula.
            this.checkBox_HasTolidFormula.Checked = false;
            this.checkBox_HasTolidFormula.Enabled = true;
        }
    }
}
