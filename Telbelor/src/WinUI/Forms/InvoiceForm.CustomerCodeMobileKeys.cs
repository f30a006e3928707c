using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using System.IO.Ports;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region CustomerCode && OfficeMobile
        #endregion
        private bool FewInvoiceOfCustomerInInvoiceForm = false;
        #region CustomerCode && OfficeMobile
        /// <summary>
        /// Runs only on Enter. It looks up the customer by code and fills the form, balance,
        /// commissions, prices, serials and discounts for that customer. Every step below depends
        /// on comboBox_Customer already holding the found customer.
        /// </summary>
        private void textBox_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            #region N860319
            // اگر کلید انتر را بزند کد زیر اجرا شود
            if (e.KeyCode == Keys.Return)
            {
                // اگر متن باکس خاتی باشد خارج شود و کاری نکند
                if (textBox_CustomerCode.Text.Trim() == "")
                {
                    return;
                }
                // در غیر این صورت بر اساس طرف حسابی که ادمین نوشته و در لیست طرف حساب ها در ی- بیس وجود دارد جستجو انجام شود
             
                IList<CustomerDTO> ilc = m_CustomerDA.FindDTO(" Where CustomerCode='" + textBox_CustomerCode.Text.Trim().Replace("'", "''") + "'");
                // اگر تعداد نتیجه ی جستحو صفر بود یعنی همچین طرف حسابی نبود و از فاکتور فروش نیز خارج شود
                // در غیر این صورت می خواهد همان طرف حساب را به کاربر نشان دهد
                // اگر طرف حساب مورد نظر وجود داشت
                if (ilc.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The DTO list gives only the id. The full record is read again, and it can come
                // back null if the row was removed after the search.
                CustomerData cd = m_CustomerDA.GetById(Convert.ToInt32(ilc[0].CustomerId));

                if (cd == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    return;
                }

                // ست کردن طرف حساب در کامبوباکس طرف حساب ها
                comboBox_Customer.SelectedValue = cd.CustomerId;


                //انتقال مانده حساب طرف حساب در فرم ثبت فاکتور فروش
                decimal d = m_CustomerDA.RetMandehHesabWithForiNesiyeh(cd.CustomerId);
                // اگر مانده حساب صفر بود
                if (d == 0) { label_BedBesMandehHesab.Text = ""; }
                // اگر مانده حساب بیشتر از صفر بود
                if (d > 0) { label_BedBesMandehHesab.Text = "بدهكار"; }
                // اگر مانده حساب کمتر از صفر بود
                if (d < 0) { label_BedBesMandehHesab.Text = "بستانكار"; }
                // نمایش مانده حساب در ای دی تی باکس مربوطه
                numericEditBox_MandehHesab.Value = Math.Abs(d);
                // The text boxes are overwritten with the stored values, so the code is shown
                // exactly as saved, not as typed.
                textBox_CustomerCode.Text = cd.CustomerCode;

                textBox_Address.Text = cd.Address;
                textBox_OfficeTel.Text = cd.OfficeTel;
                textBox_OfficeMobile.Text = cd.OfficeMobile;
                // اگر نام طرف حساب در کامبوباکس آن زمان خالی بود و نوع فاکتور غیر از مستند و پیش فاکتور بود
                // فاکتور فروش فعل نشود
                if (comboBox_Customer.Text.Trim() == "" && mych != 'Z' && mych != 'Q')
                {
                    gridEX1.Enabled = false;
                    maskedEditBox_InvoiceDate.Enabled = false;
                    textBox_InvoiceDescription.Enabled = false;
                }
                // در غیر این صورت
                // نام طرف حساب در کامبوباکس آن زمان وجود داشت یا نوع فاکتور مستند و پیش فاکتور بود
                // فاکتور فروش فعال شود
                else
                {
                    gridEX1.Enabled = true;
                    maskedEditBox_InvoiceDate.Enabled = true;
                    textBox_InvoiceDescription.Enabled = true;
                }

                // اگر نوع عملیات ادمین ویرایش بود
                if (myeditType == 1)
                {
                    // فاکتور فروش غیر فعال شود
                    gridEX1.Enabled = false;
                    //*** چون ویراش بود کد فاکتور و تاریخ و توضیحات فاکتور تغیری نمی کند فلذا ReadOnly قرار داده شده است تا تاییدیه گرفته شود که تغییر نمی کند
                    toolStripTextBox1.ReadOnly = true;
                    maskedEditBox_InvoiceDate.ReadOnly = true;
                    textBox_InvoiceDescription.ReadOnly = true;
                    checkBox_Vaseteh.Enabled = false;
                    comboBox_Shift.Enabled = false;
                }
                else if (m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice") && mych == 'F')//اگر نوع عملیات ویرایش نبود
                {
                    // The current row is saved and restored after the loop, because moving
                    // gridEX1.Row is the only way to read or write a row's cells.
                    int o;
                    o = this.gridEX1.Row;
                    // Visits rows 0 to RowCount-2, so the last row is never updated. Rows missing
                    // a store or product id are skipped, so Convert never sees a null.
                    for (int i = 0; i < gridEX1.RowCount - 1; ++i)  //Loop to next row
                    {
                        gridEX1.Row = i;//Move to next row
                        if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                        {
                            int AnbarId = System.Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            int ProductId = System.Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            this.gridEX1.SetValue("LastPhiForosh", this.m_CommonDA.FixedMyNumber(this.m_InvoiceDA.FindLastPhiForoshForCustomer(AnbarId, ProductId, Convert.ToInt32(this.comboBox_Customer.SelectedValue)).ToString()));
                        }
                    }
                    this.gridEX1.Row = o;
                }
                // Commission is recalculated only when an intermediary is ticked and chosen. If
                // the customer has its own intermediary code, that code replaces the selected one
                // first.
                if (checkBox_Vaseteh.Checked == true && comboBox_Vaseteh.SelectedValue != null)
                {
                    //پورسانت واسطه براساس طرف حساب
                    CustomerData cd1 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                    if (cd1.VasetehCode > 0)
                    {
                        comboBox_Vaseteh.SelectedValue = cd1.VasetehCode;
                    }
                    CustomerData cd2 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                    // Returning here also skips the invoice-type switch, the price refresh and
                    // everything after it for this keypress.
                    if (cd2 == null)
                    {
                        MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        return;
                    }
                    // The row is moved to index RowCount before TotalPrice is read, and the
                    // commission percentage is applied to the value found there.
                    gridEX1.Row = gridEX1.RowCount;
                    if (cd1.VasetehCode > 0 && cd1.VasetehPorsant > 0)
                    {
                        // The customer's own commission rate is used only when both the code and
                        // the rate are positive. Otherwise the intermediary's rate applies. For
                        // example, 5 × 2,000,000 / 100 = 100,000. The '/' in the text is turned
                        // into '.' so Convert.ToDecimal can parse it.
                        numericEditBox_Porsant.Value = cd1.VasetehPorsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    }
                    else
                    {
                        numericEditBox_Porsant.Value = cd2.Porsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    }
                }
                // Each invoice-type letter writes the customer into the data object for that type,
                // so only the matching object among invoice, pre-invoice and speed invoice is
                // updated.
                bool TakhfifMojaz = true;
                switch (mych)
                {
                    case 'F':
                    case 'K':
                    case 'R':
                        my_InvoiceDATA.theCustomer = cd;
                        break;
                    case 'X':
                    case 'Y':
                        //اگر نوع فاکتور برگشت بود
                        my_InvoiceDATA.theCustomer = cd;
                        // IndexOf must return a value above 0, so a feature name found at the very
                        // start of _Kit does not count.
                        if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                        {
                            // For return invoices, the serial list and every serial cell except
                            // the last row are cleared when the customer changes, and the selected
                            // row is then restored.
                            my_InvoiceDATA.TheProduct_SerialList.Clear();
                            int i = gridEX1.Row;
                            for (int j = 0; j < gridEX1.RowCount - 1; ++j)  //Loop to next row
                            {
                                gridEX1.Row = j;//Move to next row
                                gridEX1.SetValue("ProductSerial", "");
                            }
                            gridEX1.Row = i;
                        }
                        break;
                    case 'A':
                    case 'P':
                        #region N860320
                        // در غیر این صورت اگر نوع فاکتور پیش فاکتور بود یک آبجکت از نوع _طرف حساب ایجکت می شود و
                        // اگر ی- دی- انتخاب شده بود 
                        // طرف حساب پیش فاکتور طرف حساب انتحاب شده می شود
                        my_PreInvoiceDATA.theCustomer = cd;
                        #endregion
                        break;
                    case 'D':
                    case 'S':
                        #region N860320
                        // در غیر این صورت اگر نوع فاکتور فروش موقت بود
                        my_SpeedInvoiceDATA.theCustomer = cd;
                        AdjustmentDA ad = new AdjustmentDA();
                        // The adjustment named by the setting decides the discount form. A percent
                        // adjustment fills the percent box and a fixed one fills the amount box.
                        // With no adjustment, both boxes are disabled and the amount is set to 0.
                        AdjustmentDATA emba = ad.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                        if (emba != null)
                        {
                            DiscountIsByPercent = emba.IsPercent;
                            if (DiscountIsByPercent == true)
                            {
                                // A positive percent stored on the customer wins over the
                                // adjustment's base value.
                                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                }
                                else
                                {
                                    // BaseValue is held as a fraction and shown as a percent. For
                                    // example, 0.05 × 100 is shown as 5.
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((emba.BaseValue * 100).ToString());
                                }
                            }
                            else
                            {
                                numericEditBox_Discount.Value = emba.BaseValue;
                            }
                        }
                        else
                        {
                            textBox_DiscountDarsad.Enabled = false;
                            numericEditBox_Discount.Enabled = false;
                            numericEditBox_Discount.Value = 0;
                        }
                        //اگر سیستمی که دارد استفاده میکند در تنظیمات کفی سیستم اجازه تخفیف فروش فوق العاده به فاکتور فروش موقت را داشته باشد      
                        if (emba == null || m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == false)
                        {
                            TakhfifMojaz = false;
                            textBox_DiscountDarsad.Enabled = false;
                            numericEditBox_Discount.Enabled = false;
                        }
                        #endregion

                        break;

                }
                // This runs after the switch and sets Enabled from the user's flag. For S and D,
                // boxes that the machine setting or a missing adjustment had disabled stay
                // disabled.
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    Boolean TakhfifKolli = HomePage.CurrentUser_Data.TakhfifKolli;
                    textBox_DiscountDarsad.Enabled = !TakhfifKolli && TakhfifMojaz;
                    numericEditBox_Discount.Enabled = !TakhfifKolli && TakhfifMojaz;
                }
                // The item prices are refreshed only after the customer and the type-specific data
                // are set, so the refresh sees the new customer.
                RefreshInvoiceItemPriceByChangeCustomer();
                this.gridEX1.Select();

                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    // Every row except the last gets the remaining auction balance for the new
                    // customer. No null check is made before the ProductId conversion.
                    for (int i = 0; i < gridEX1.RowCount - 1; ++i)  //Loop to next row
                    {
                        gridEX1.Row = i;//Move to next row    
                        int prdId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        int cusId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                        decimal maande = m_ProductDA.RetMandehOfMazadKasri(cusId, prdId);
                        gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(maande.ToString()));
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// This is the same flow as the customer-code lookup, keyed by mobile number. It also shows
        /// the customer's invoice count and, for speed invoices, applies a loyalty card and
        /// recomputes the amount payable.
        /// </summary>
        private void textBox_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            #region 	N860828

            // اگر کلید انتر را بزند کد زیر اجرا شود
            if (e.KeyCode == Keys.Return)
            {
                // اگر متن باکس خاتی باشد خارج شود و کاری نکند
                if (textBox_OfficeMobile.Text.Trim() == "")
                {
                    return;
                }
                // در غیر این صورت بر اساس طرف حسابی که ادمین نوشته و در لیست طرف حساب ها در ی- بیس وجود دارد جستجو انجام شود
                IList<CustomerDTO> ilc = m_CustomerDA.FindDTO(" Where OfficeMobile='" + textBox_OfficeMobile.Text.Trim().Replace("'", "''") + "'");
                // اگر تعداد نتیجه ی جستحو صفر بود یعنی همچین طرف حسابی نبود و از فاکتور فروش نیز خارج شود
                // در غیر این صورت می خواهد همان طرف حساب را به کاربر نشان دهد
                // اگر طرف حساب مورد نظر وجود داشت
                if (ilc.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nطرف حسابی با این شماره موبایل یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                CustomerData cd = m_CustomerDA.GetById(Convert.ToInt32(ilc[0].CustomerId));

                if (cd == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    return;
                }

                // ست کردن طرف حساب در کامبوباکس طرف حساب ها
                comboBox_Customer.SelectedValue = cd.CustomerId;

                #region 931103
                // The count label is shown only when the setting is on, the type is F, Y, K or X,
                // and a customer is selected. Every other path hides it.
                if (this.FewInvoiceOfCustomerInInvoiceForm == true)
                {
                    if (mych == 'F' || mych == 'Y' || mych == 'K' || mych == 'X')
                    {

                        if (comboBox_Customer.SelectedValue != null)
                        {
                            this.label_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                            string Name = "";
                            if (mych == 'F') { Name = "تعداد فاکتور فروش طرف حساب : "; }
                            if (mych == 'Y') { Name = "تعداد فاکتور برگشت از فروش طرف حساب : "; }
                            if (mych == 'K') { Name = "تعداد فاکتور خرید طرف حساب : "; }
                            if (mych == 'X') { Name = "تعداد فاکتور برگشت از خرید طرف حساب : "; }
                            // The count is taken for the current invoice type letter, so the same
                            // customer gives different counts on purchase and sale screens.
                            int FewInvoiceOfCustomer = this.m_InvoiceDA.RETFewInvoiceOfCustomer(this.mych, Convert.ToInt32(this.comboBox_Customer.SelectedValue));
                            string fewInvoiceText = FewInvoiceOfCustomer.ToString();
                            this.label_FewInvoiceOfCustomerInInvoiceForm.Text = Name + fewInvoiceText;
                        }
                        else { this.label_FewInvoiceOfCustomerInInvoiceForm.Visible = false; }
                    }
                    else { this.label_FewInvoiceOfCustomerInInvoiceForm.Visible = false; }
                }
                else { this.label_FewInvoiceOfCustomerInInvoiceForm.Visible = false; }





                #endregion

                //انتقال مانده حساب طرف حساب در فرم ثبت فاکتور فروش
                decimal d = m_CustomerDA.RetMandehHesabWithForiNesiyeh(cd.CustomerId);
                // اگر مانده حساب صفر بود
                if (d == 0) { label_BedBesMandehHesab.Text = ""; }
                // اگر مانده حساب بیشتر از صفر بود
                if (d > 0) { label_BedBesMandehHesab.Text = "بدهكار"; }
                // اگر مانده حساب کمتر از صفر بود
                if (d < 0) { label_BedBesMandehHesab.Text = "بستانكار"; }
                // نمایش مانده حساب در ای دی تی باکس مربوطه
                numericEditBox_MandehHesab.Value = Math.Abs(d);
                textBox_CustomerCode.Text = cd.CustomerCode;

                textBox_Address.Text = cd.Address;
                textBox_OfficeTel.Text = cd.OfficeTel;
                textBox_OfficeMobile.Text = cd.OfficeMobile;
                // This line repeats the assignment above and has no further effect.
                textBox_OfficeMobile.Text = cd.OfficeMobile;
                // اگر نام طرف حساب در کامبوباکس آن زمان خالی بود و نوع فاکتور غیر از مستند و پیش فاکتور بود
                // فاکتور فروش فعل نشود
                if (comboBox_Customer.Text.Trim() == "" && mych != 'Z' && mych != 'Q')
                {
                    gridEX1.Enabled = false;
                    maskedEditBox_InvoiceDate.Enabled = false;
                    textBox_InvoiceDescription.Enabled = false;
                }
                // در غیر این صورت
                // نام طرف حساب در کامبوباکس آن زمان وجود داشت یا نوع فاکتور مستند و پیش فاکتور بود
                // فاکتور فروش فعال شود
                else
                {
                    gridEX1.Enabled = true;
                    maskedEditBox_InvoiceDate.Enabled = true;
                    textBox_InvoiceDescription.Enabled = true;
                }

                // اگر نوع عملیات ادمین ویرایش بود
                if (myeditType == 1)
                {
                    // فاکتور فروش غیر فعال شود
                    gridEX1.Enabled = false;
                    //*** چون ویراش بود کد فاکتور و تاریخ و توضیحات فاکتور تغیری نمی کند فلذا ReadOnly قرار داده شده است تا تاییدیه گرفته شود که تغییر نمی کند
                    toolStripTextBox1.ReadOnly = true;
                    maskedEditBox_InvoiceDate.ReadOnly = true;
                    textBox_InvoiceDescription.ReadOnly = true;
                    checkBox_Vaseteh.Enabled = false;
                    comboBox_Shift.Enabled = false;
                }
                else if (m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice") && mych == 'F')//اگر نوع عملیات ویرایش نبود
                {
                    int o;
                    o = this.gridEX1.Row;
                    for (int i = 0; i < gridEX1.RowCount - 1; ++i)  //Loop to next row
                    {
                        gridEX1.Row = i;//Move to next row
                        if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                        {
                            int AnbarId = System.Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            int ProductId = System.Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            this.gridEX1.SetValue("LastPhiForosh", this.m_CommonDA.FixedMyNumber(this.m_InvoiceDA.FindLastPhiForoshForCustomer(AnbarId, ProductId, Convert.ToInt32(this.comboBox_Customer.SelectedValue)).ToString()));
                        }
                    }
                    this.gridEX1.Row = o;
                }
                if (checkBox_Vaseteh.Checked == true && comboBox_Vaseteh.SelectedValue != null)
                {
                    //پورسانت واسطه براساس طرف حساب
                    CustomerData cd1 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                    if (cd1.VasetehCode > 0)
                    {
                        comboBox_Vaseteh.SelectedValue = cd1.VasetehCode;
                    }
                    CustomerData cd2 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                    if (cd2 == null)
                    {
                        // Returning here leaves the payable and rounding fields below unchanged.
                        MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        return;
                    }
                    gridEX1.Row = gridEX1.RowCount;
                    if (cd1.VasetehCode > 0 && cd1.VasetehPorsant > 0)
                    {
                        numericEditBox_Porsant.Value = cd1.VasetehPorsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    }
                    else
                    {
                        numericEditBox_Porsant.Value = cd2.Porsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    }
                }
                bool TakhfifMojaz = true;
                switch (mych)
                {
                    case 'F':
                    case 'K':
                    case 'R':
                        my_InvoiceDATA.theCustomer = cd;
                        break;
                    case 'X':
                    case 'Y':
                        //اگر نوع فاکتور برگشت بود
                        my_InvoiceDATA.theCustomer = cd;
                        if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                        {
                            my_InvoiceDATA.TheProduct_SerialList.Clear();
                            int i = gridEX1.Row;
                            for (int j = 0; j < gridEX1.RowCount - 1; ++j)  //Loop to next row
                            {
                                gridEX1.Row = j;//Move to next row
                                gridEX1.SetValue("ProductSerial", "");
                            }
                            gridEX1.Row = i;
                        }
                        break;
                    case 'A':
                    case 'P':
                        #region N860320
                        // در غیر این صورت اگر نوع فاکتور پیش فاکتور بود یک آبجکت از نوع _طرف حساب ایجکت می شود و
                        // اگر ی- دی- انتخاب شده بود 
                        // طرف حساب پیش فاکتور طرف حساب انتحاب شده می شود
                        my_PreInvoiceDATA.theCustomer = cd;
                        #endregion
                        break;
                    case 'D':
                    case 'S':
                        #region N860320
                        // در غیر این صورت اگر نوع فاکتور فروش موقت بود
                        my_SpeedInvoiceDATA.theCustomer = cd;
                        AdjustmentDA ad = new AdjustmentDA();
                        AdjustmentDATA emba = ad.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                        if (emba != null)
                        {
                            DiscountIsByPercent = emba.IsPercent;
                            if (DiscountIsByPercent == true)
                            {
                                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                }
                                else
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((emba.BaseValue * 100).ToString());
                                }
                            }
                            else
                            {
                                numericEditBox_Discount.Value = emba.BaseValue;
                            }
                        }
                        else
                        {
                            textBox_DiscountDarsad.Enabled = false;
                            numericEditBox_Discount.Enabled = false;
                            numericEditBox_Discount.Value = 0;
                        }
                        //اگر سیستمی که دارد استفاده میکند در تنظیمات کفی سیستم اجازه تخفیف فروش فوق العاده به فاکتور فروش موقت را داشته باشد      
                        if (emba == null || m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == false)
                        {
                            TakhfifMojaz = false;
                            textBox_DiscountDarsad.Enabled = false;
                            numericEditBox_Discount.Enabled = false;
                        }
                        #endregion

                        break;

                }
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    Boolean TakhfifKolli = HomePage.CurrentUser_Data.TakhfifKolli;
                    textBox_DiscountDarsad.Enabled = !TakhfifKolli && TakhfifMojaz;
                    numericEditBox_Discount.Enabled = !TakhfifKolli && TakhfifMojaz;
                }
                RefreshInvoiceItemPriceByChangeCustomer();
                this.gridEX1.Select();

                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    for (int i = 0; i < gridEX1.RowCount - 1; ++i)  //Loop to next row
                    {
                        gridEX1.Row = i;//Move to next row    
                        int prdId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        int cusId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                        decimal maande = m_ProductDA.RetMandehOfMazadKasri(cusId, prdId);
                        gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(maande.ToString()));
                    }
                }
                if (mych == 'S' || mych == 'D')
                {
                    // The card is applied only when the RFID feature is in _Kit and the
                    // auto-charge setting is on. Only the first active card of the customer is
                    // used.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && this.m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                        CustomerRFIDDA ncd = new CustomerRFIDDA();
                        IList<CustomerRFIDDTO> ncd1 = ncd.FindDTO(" Where (CustomerId=" + my_SpeedInvoiceDATA.CustomerId + ") AND (IsActive=1 )");
                        if (ncd1.Count > 0)
                        {

                            textBox_RFID.Text = ncd1[0].RFID;
                            label_RFID_Message.Text = "کارت شناسایی شد";
                            // Setting value 0 means one global percentage for all cards. Any other
                            // value uses the card's own percentage.
                            int KindId1 = m_SoftwareSettingDA.GetIdByName("RFIDDiscountPercentKolliType");
                            if (KindId1 == 0)
                            {
                                decimal Takhfif = m_SoftwareSettingDA.GetDecimalByName("RFIDHedyehPercentDiscount");
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(Takhfif.ToString());
                            }
                            else
                            {
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(ncd1[0].TakhfifPersent.ToString());
                            }
                            // The discount must be computed before the extra charge, because the
                            // extra is charged on total minus discount. For example, with a total
                            // of 1,000,000, a 10% discount gives 100,000, and a 9% extra on
                            // 900,000 gives 81,000.
                            numericEditBox_Discount.Value = Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;   //محاسبه تخفیف بر حسب درصد مبلغ کل
                            numericEditBox_Afzoodeh.Value = Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;
                        }
                        else
                        {
                            textBox_RFID.Text = "";
                            label_RFID_Message.Text = "";
                        }

                        // The payable amount here equals total + service + extra, leaving out the
                        // card discount. The discount is subtracted only when a minimum purchase
                        // is set, the total is below it, and NotChangeTotalPriceAfterDiscountRFID
                        // is false.
                        decimal minKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (minKharidForGettingRFIDSharj == 0)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            decimal totalPrice = Convert.ToDecimal(numericEditBox_TotalPrice.Value);
                            if (totalPrice >= minKharidForGettingRFIDSharj)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            }
                            else
                            {
                                bool NotChangetotalPriceAfterDiscount = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                                if (NotChangetotalPriceAfterDiscount)
                                {
                                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                }
                                else
                                {
                                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without the card feature, the payable amount is always total + service +
                        // extra − discount.
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                    }
                    // Rounding runs only for a positive payable amount. Zero or negative amounts
                    // leave the value as it is and reset the rounding difference to 0.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        // Convert.ToInt64 on a decimal rounds to the nearest whole number, with
                        // halves going to the even value, before Gerdkardan is applied.
                        Int64 GhabelePardakht = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(GhabelePardakht);
                        // The rounding difference is the rounded value minus the unrounded one.
                        // For example, if Gerdkardan turns 1,234,560 into 1,235,000, the
                        // difference is 440. It can be negative if the value is rounded down.
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - GhabelePardakht;
                        // Only the rounded amount is sent to the customer display.
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }

                }
            }
            #endregion
        }

        /// <summary>
        /// Clicking the toolbar box moves focus to the mobile box, where Enter starts the lookup.
        /// </summary>
        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {
            textBox_OfficeMobile.Focus();
        }
        #endregion CustomerCode && OfficeMobile
    }
}
