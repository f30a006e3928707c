/*
 * Turns saved invoices into period tax reports and shows them through report preview forms, and
 * adds one period record to the database inside a shared transaction. ReportFasli_Click checks the
 * company fields, builds SQL filter fragments from the form's checkboxes, and gets purchase or
 * sales invoices from m_InvoiceDA. It enriches each row with customer data from m_CustomerDA,
 * fills a Foroush_Detail_DataSet and opens a Crystal preview. ReportCustomerNoEconomicCode_Click
 * builds a one-month Shamsi date range and hands a date filter to an advanced print form.
 * AddmyKharid works only while m_TTMSTransaction holds an open connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.TTMSDATA;
using Telbelor.WinUI.Forms.AdvancedPrintForm.TTMSAdvancedPrintForm;
using Telbelor.WinUI.Forms.CrystalForm.TTMSCrystalForm;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using ErrorProvider = System.Windows.Forms.ErrorProvider;
using TextBox = System.Windows.Forms.TextBox;
using System.Data.OleDb;
using Telbelor.WinUI.Forms.DataSet.TTMSDataSet;
namespace Telbelor.WinUI.Forms
{
    public partial class FasliKhariForooshForm : BaseForm1
    {

        /// <summary>
        /// Runs the purchase report when the report-type combo is at index 0, and the sales report
        /// otherwise. Each branch validates, queries, maps rows to entities, fills the dataset and
        /// shows a modal preview.
        /// </summary>
        private void ReportFasli_Click(object sender, EventArgs e)
        {
            // Any index other than 0 falls through to the sales region, including -1 when nothing
            // is selected.
            if (comboBox_ReportType.SelectedIndex == 0)
            {
                #region وصول

                var strMassege = "";
                // These checks run in a fixed order and stop at the first empty field, so at most
                // one field gets an error mark per click.
                if (textBox_CompanyNameField.Text.Trim() == "")
                {
                    // The message depends on the taxpayer type. Indexes 1 and 2 share the company
                    // wording, and any other index leaves the message empty.
                    switch (comboBox_TaxPayerTypeField.SelectedIndex)
                    {
                        case 0: strMassege = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                            break;
                        case 1:
                        case 2: strMassege = "لطفا نام شرکت را وارد نمایید";
                            break;
                    }
                    errorProvider1.SetError(textBox_CompanyNameField, strMassege);
                    return;
                }
                if (textBox_ShahrCode.Text.Trim() == "")
                {
                    strMassege = "لطفا کد مالیاتی شهر را وارد نمایید";
                    errorProvider1.SetError(textBox_ShahrCode, strMassege);
                    return;
                }
                if (textBox_MoadyName.Text.Trim() == "")
                {
                    switch (comboBox_TaxPayerTypeField.SelectedIndex)
                    {
                        case 0: strMassege = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                            break;
                        case 1:
                        case 2: strMassege = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                            break;
                    }
                    errorProvider1.SetError(textBox_MoadyName, strMassege);
                    return;
                }


                // The Shamsi text in the mask boxes is converted to Gregorian dates before it
                // reaches the data layer.
                var fromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
                var toDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
                var strWhere = "";
                var strWhereBargashti = "";
                var strHaving = "";
                // Each fragment starts with AND so it can follow a condition already in the query.
                // The first number range goes only into strWhere and the second only into
                // strWhereBargashti, which is passed as a separate argument.
                if (checkBox_KharidOrForosh.Checked)
                {
                    strWhere = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textBox_KharidOrForoshFromNumber.Text) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textBox_KharidOrForoshToNumber.Text) + ")";
                }
                if (checkBox_BarKharidOrBarForosh.Checked)
                {
                    strWhereBargashti = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textBox_BarKharidOrBarForoshFromNumber.Text) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textBox_BarKharidOrBarForoshToNumber.Text) + ")";
                }
                // The economic-code condition goes into both fragments, so normal invoices and
                // returns are filtered alike. ISNULL makes null and empty codes count as missing.
                if (checkBox_DontTransforWithoutMelliCode.Checked)
                {
                    strWhere += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                    strWhereBargashti += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                }
                // The customer condition is added only to strWhere, so the returns fragment is not
                // limited to the chosen customer.
                if (checkBox_Customer.Checked && comboBox_Customer.SelectedValue != null)
                {
                    strWhere = strWhere + "  AND (dbo.Invoice.CustomerId =" + Convert.ToString(comboBox_Customer.SelectedValue) + ") ";
                    strWhere = strWhere + "  AND (dbo.Invoice.CustomerId =" + Convert.ToString(comboBox_Customer.SelectedValue) + ") ";

                }
                // The HAVING clause keeps a group only if TotalPrice plus tax plus levy falls
                // inside the range. With From 1000 and To 5000, a group summing to 4200 is kept
                // and one summing to 6000 is dropped.
                if (checkBox_TotalPrice.Checked)
                {
                    strHaving = " HAVING (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) >= " + ToSqlNumber(textBox_TotalPriceFrom.Text) + ") AND         (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) <= " + ToSqlNumber(textBox_TotalPriceTo.Text) + ") ";
                }
                
                var kharid = m_InvoiceDA.FindKXInvoiceOfFasli(fromDate, toDate, strWhere, strWhereBargashti, strHaving);

                // When the query finds no rows, the user sees a message and no preview opens.
                if (kharid.Tables["Invoice"].Rows.Count == 0)
                {
                    MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                    return;
                }
                var kharidList = new List<Kharid_DetailDATA>();
                // Every row gets the same fixed item description and code. Only the amounts and
                // customer data vary from row to row.
                for (int i = 0; i < kharid.Tables["Invoice"].Rows.Count; i++)
                {
                    var entity = new Kharid_DetailDATA();
                    entity.KalaKhadamatName = "شرح کالا";
                    entity.KalaCode = 123;
                    // Only type "K" counts as a normal purchase. Every other type value is treated
                    // as a return.
                    if (Convert.ToString(kharid.Tables["Invoice"].Rows[i]["InvoiceType"]) == "K")
                    {
                        entity.BargashtType = false;
                    }
                    else
                    {
                        entity.BargashtType = true;
                    }
                    entity.Price = Convert.ToString(kharid.Tables["Invoice"].Rows[i]["TotalPrice"]);
                    entity.MaliatArzeshAfzoodeh = Convert.ToString(kharid.Tables["Invoice"].Rows[i]["SumMaliat"]);
                    entity.AvarezArzeshAfzoodeh = Convert.ToString(kharid.Tables["Invoice"].Rows[i]["SumAvarez"]);


                    // Each row triggers its own customer lookup. The code reads the customer's
                    // TheCity without a null check, so the customer must have a city.
                    var tmpCustomer = m_CustomerDA.GetById(Convert.ToInt32(kharid.Tables["Invoice"].Rows[i]["CustomerId"]));
                    
                    entity.ForoushandePostCode = tmpCustomer.CodePosti;
                    entity.ForoushandePerCityCode = "";
                    entity.ForoushandeTell = tmpCustomer.OfficeTel;
                    entity.ForoushandeAddress = tmpCustomer.Address;
                    // The name is cut to its first 50 characters. The dataset below uses the uncut
                    // FullName stored in ForoushandeLastNameSherkatName.
                    if (tmpCustomer.FullName.Length > 50)
                        entity.ForoushandeName = tmpCustomer.FullName.Substring(0, 50);
                    else
                        entity.ForoushandeName = tmpCustomer.FullName;
                    entity.ForoushandeLastNameSherkatName = tmpCustomer.FullName;
                    entity.ForoushandeEconomicNO = tmpCustomer.EconomicCode;
                    entity.ForoushandeNationalCode = tmpCustomer.NationCode;
                    // The stored type is shifted by one, so 0 becomes 1.
                    entity.HCForoushandeTypeCode =tmpCustomer.ShakhsType + 1;
                    entity.StateCode = tmpCustomer.TheCity.StateCode;
                    entity.CityCode =tmpCustomer.CityCode;
                    entity.HCForoushandeType1Code = tmpCustomer.ForoshandehType + 1;
                    entity.Sarjam = true;
                    entity.Takhfif = false;
                    kharidList.Add(entity);
                }


                if (kharidList.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد ");
                    return;

                }
                var dataSet = new Foroush_Detail_DataSet();

                // One CityDA is reused for every row. A city code that finds no city leaves the
                // City column empty instead of failing.
                var cityDa = new CityDA();
                for (int i = 0; i < kharidList.Count; i++)
                {
                    var dataRow = dataSet.Tables["Foroush_DetailDT"].NewRow();
                    dataRow["FullName"] = kharidList[i].ForoushandeLastNameSherkatName;
                    dataRow["NationCode"] = kharidList[i].ForoushandeNationalCode;
                    var tmpCity = cityDa.GetByCityCode(kharidList[i].CityCode);
                    if (tmpCity != null)
                    {
                        dataRow["City"] = tmpCity.CityName;
                    }
                    else
                        dataRow["City"] = "";
                    dataRow["Address"] = kharidList[i].ForoushandeAddress;
                    dataRow["Tel"] = kharidList[i].ForoushandeTell;
                    // CityCode is written empty for every row, and the looked-up city name goes in
                    // City.
                    dataRow["CityCode"] = "";
                    dataRow["PostalCode"] = kharidList[i].ForoushandePostCode;
                    dataRow["SharheKala"] = kharidList[i].KalaKhadamatName;
                    dataRow["IranCode"] = kharidList[i].KalaCode;
                    // This maps the flag back to a letter. Returns show as "X" and every
                    // non-return shows as "K", whatever its original type was.
                    if (kharidList[i].BargashtType)
                        dataRow["Bargashti"] = "X";
                    else
                        dataRow["Bargashti"] = "K";
                    dataRow["TotalPrice"] = kharidList[i].Price;
                    dataRow["SumMaliat"] = kharidList[i].MaliatArzeshAfzoodeh;
                    dataRow["SumAvarez"] = kharidList[i].AvarezArzeshAfzoodeh;
                    dataRow["JameKol"] = 0;
                    dataSet.Tables["Foroush_DetailDT"].Rows.Add(dataRow);
                }

                // The first argument, false, marks this as the purchase report; the sales branch
                // passes true. The last argument passes the checkbox that controls coloring of
                // return rows.
                var crystalPreview = new Foroush_DetailCrystalPreviewForm(false, _FaslNumber, dataSet,
                    textBox_PostalCodeField.Text.Trim(),
                    textBox_Address.Text.Trim(),
                    textBox_TelNoField.Text.Trim(),
                    textBox_RegistrationNoField.Text.Trim(),
                    textBox_OldEconomicNoField.Text.Trim(),
                    textBox_Address.Text.Trim(),
                    textBox_CompanyNameField.Text.Trim(),
                    textBox_AmalkardYear.Text,
                    checkBox_RedColorForBargashti.Checked);
                // ShowDialog blocks until the preview closes, and only then are the references
                // dropped.
                crystalPreview.ShowDialog();
                dataSet = null;
                kharid = null;
                #endregion

                // The return keeps the sales region below from running after a purchase report.
                return;
            }
            //فروستادة
            #region فروستادة 

            var strMassegef = "";
            // The sales branch repeats the purchase branch's validation with the same messages and
            // the same order.
            if (textBox_CompanyNameField.Text.Trim() == "")
            {
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0: strMassegef = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2: strMassegef = "لطفا نام شرکت را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_CompanyNameField, strMassegef);
                return;
            }
            if (textBox_ShahrCode.Text.Trim() == "")
            {
                strMassegef = "لطفا کد مالیاتی شهر را وارد نمایید";
                errorProvider1.SetError(textBox_ShahrCode, strMassegef);
                return;
            }
            if (textBox_MoadyName.Text.Trim() == "")
            {
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0: strMassegef = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2: strMassegef = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_MoadyName, strMassegef);
                return;
            }


            // The filters are built the same way as in the purchase branch, but they go to the
            // sales query FindFRYInvoiceOfFasli.
            var fromDatef = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            var toDatef = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
            var strWheref = "";
            var strWhereBargasthtif = "";
            var strHavingf = "";
            if (checkBox_KharidOrForosh.Checked)
            {
                strWheref = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textBox_KharidOrForoshFromNumber.Text) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textBox_KharidOrForoshToNumber.Text) + ")";
            }
            if (checkBox_BarKharidOrBarForosh.Checked)
            {
                strWhereBargasthtif = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textBox_BarKharidOrBarForoshFromNumber.Text) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textBox_BarKharidOrBarForoshToNumber.Text) + ")";
            }
            if (checkBox_DontTransforWithoutMelliCode.Checked)
            {
                strWheref += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                strWhereBargasthtif += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
            }
            if (checkBox_Customer.Checked && comboBox_Customer.SelectedValue != null)
            {
                strWheref = strWheref + "  AND (dbo.Invoice.CustomerId =" + System.Convert.ToString(comboBox_Customer.SelectedValue) + ") ";
                strWheref = strWheref + "  AND (dbo.Invoice.CustomerId =" + System.Convert.ToString(comboBox_Customer.SelectedValue) + ") ";
            }
            if (checkBox_TotalPrice.Checked)
            {
                strHavingf = " HAVING (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) >= " + ToSqlNumber(textBox_TotalPriceFrom.Text) + ") AND         (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) <= " + ToSqlNumber(textBox_TotalPriceTo.Text) + ") ";
            }

            var foroosh = m_InvoiceDA.FindFRYInvoiceOfFasli(fromDatef, toDatef, strWheref, strWhereBargasthtif, strHavingf);

            if (foroosh.Tables["Invoice"].Rows.Count == 0)
            {
                MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                return;
            }
            var kharidListf = new List<Foroush_DetailDATA>();
            for (int i = 0; i < foroosh.Tables["Invoice"].Rows.Count; i++)
            {
                var entity = new Foroush_DetailDATA();
                entity.KalaKhadamatName = "شرح کالا";
                entity.KalaCode = 123;
                // Types "F" and "R" are normal sales. Every other type value is treated as a
                // return.
                if (Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["InvoiceType"]) == "F" || Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["InvoiceType"]) == "R")
                {
                    entity.BargashtType = false;
                }
                else
                {
                    entity.BargashtType = true;
                }
                entity.Price = Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["TotalPrice"]);
                entity.MaliatArzeshAfzoodeh = Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["SumMaliat"]);
                entity.AvarezArzeshAfzoodeh = Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["SumAvarez"]);

                var tmpCustomer = m_CustomerDA.GetById(Convert.ToInt32(foroosh.Tables["Invoice"].Rows[i]["CustomerId"]));

                // The buyer type is shifted by one, as in the purchase branch. The second type
                // code is fixed at 1, and Sarjam is false for individual rows.
                entity.HCKharidarTypeCode = tmpCustomer.KharidarType + 1;
                entity.KharidarPostCode = tmpCustomer.CodePosti;
                entity.KharidarPerCityCode = "";
                entity.KharidarTell = tmpCustomer.OfficeTel;
                entity.KharidarAddress = tmpCustomer.Address;
                if (tmpCustomer.FullName.Length > 50)
                    entity.KharidarName = tmpCustomer.FullName.Substring(0, 50);
                else
                    entity.KharidarName = tmpCustomer.FullName;
                entity.KharidarLastNameSherkatName = tmpCustomer.FullName;
                entity.KharidarEconomicNO = tmpCustomer.EconomicCode;
                entity.KharidarNationalCode = tmpCustomer.NationCode;
                entity.HCKharidarType1Code = 1;
                entity.StateCode = tmpCustomer.TheCity.StateCode;
                entity.CityCode = tmpCustomer.CityCode;
                entity.Sarjam = false;
                entity.Takhfif = false;
                kharidListf.Add(entity);
            }
            // This is the threshold used for aggregation. If the box's Value is null,
            // Convert.ToDecimal yields 0, so no positive price falls below it.
            var maxKharid = Convert.ToDecimal(numericEditBox_HadeNesabDolati.Value);
            var price = new decimal(0);
            var maliat = new decimal(0);
            var avared = new decimal(0);
            var faslPrice = new decimal(0);
            // Non-return rows whose TotalPrice alone is below the threshold are summed and
            // removed. RemoveAt shifts the next item into slot i, so i-- checks it next. With max
            // 1000 and prices 500, 2000, 300, the 500 and 300 rows are removed and price becomes
            // 800.
            for (int i = 0; i < kharidListf.Count; i++)
            {
                if (!kharidListf[i].BargashtType)
                {
                    faslPrice = Convert.ToDecimal(kharidListf[i].Price);
                    if (faslPrice < maxKharid)
                    {
                        price += faslPrice;
                        maliat += Convert.ToDecimal(kharidListf[i].MaliatArzeshAfzoodeh);
                        avared += Convert.ToDecimal(kharidListf[i].AvarezArzeshAfzoodeh);
                        kharidListf.RemoveAt(i);
                        i--;
                    }
                }
            }
            // The small sales are replaced by one summary row at the end of the list. A zero total
            // adds no row, even if zero-priced rows were removed above.
            if (price > 0)
            {
                var tmpKharid = new Foroush_DetailDATA();
                tmpKharid.KalaKhadamatName = "شرح کالا";
                tmpKharid.KalaCode = 123;
                tmpKharid.BargashtType = false;
                tmpKharid.Price = Convert.ToString(price);
                tmpKharid.MaliatArzeshAfzoodeh = Convert.ToString(maliat);
                tmpKharid.AvarezArzeshAfzoodeh = Convert.ToString(avared);
                tmpKharid.HCKharidarTypeCode = 1;
                tmpKharid.KharidarPostCode = "";
                tmpKharid.KharidarPerCityCode = "";
                tmpKharid.KharidarTell = "";
                tmpKharid.KharidarAddress = "";
                tmpKharid.KharidarName = "معاملات کمتر از 10 درصد";
                tmpKharid.KharidarLastNameSherkatName = "معاملات کمتر از 10 درصد";
                tmpKharid.KharidarEconomicNO = "";
                tmpKharid.KharidarNationalCode = "";
                tmpKharid.HCKharidarType1Code = 1;
                tmpKharid.StateCode = 0;
                tmpKharid.CityCode = 0;
                tmpKharid.Sarjam = true;
                tmpKharid.Takhfif = false;
                kharidListf.Add(tmpKharid);
            }

            // Tax and levy totals are reset for the returns pass. The summary row just added has
            // BargashtType false, so this pass skips it.
            var price2 = new decimal(0);
            maliat = new decimal(0);
            avared = new decimal(0);
            faslPrice = new decimal(0);

            // This pass works like the one above but only on returns below the threshold, which
            // are collapsed into a separate summary return row.
            for (int i = 0; i < kharidListf.Count; i++)
            {
                if (kharidListf[i].BargashtType)
                {
                    faslPrice = Convert.ToDecimal(kharidListf[i].Price);
                    if (faslPrice < maxKharid)
                    {
                        price2 += faslPrice;
                        maliat += Convert.ToDecimal(kharidListf[i].MaliatArzeshAfzoodeh);
                        avared += Convert.ToDecimal(kharidListf[i].AvarezArzeshAfzoodeh);
                        kharidListf.RemoveAt(i);
                        i--;
                    }
                }
            }
            if (price2 > 0)
            {
                var tmpKharid = new Foroush_DetailDATA();
                tmpKharid.KalaKhadamatName = "شرح کالا";
                tmpKharid.KalaCode = 123;
                tmpKharid.BargashtType = true;
                tmpKharid.Price = Convert.ToString(price2);
                tmpKharid.MaliatArzeshAfzoodeh = Convert.ToString(maliat);
                tmpKharid.AvarezArzeshAfzoodeh = Convert.ToString(avared);
                tmpKharid.HCKharidarTypeCode = 1;
                tmpKharid.KharidarPostCode = "";
                tmpKharid.KharidarPerCityCode = "";
                tmpKharid.KharidarTell = "";
                tmpKharid.KharidarAddress = "";
                tmpKharid.KharidarName = "معاملات کمتر از 10 درصد";
                tmpKharid.KharidarLastNameSherkatName = "معاملات کمتر از 10 درصد";
                tmpKharid.KharidarEconomicNO = "";
                tmpKharid.KharidarNationalCode = "";
                tmpKharid.HCKharidarType1Code = 1;
                tmpKharid.StateCode = 0;
                tmpKharid.CityCode = 0;
                tmpKharid.Sarjam = true;
                tmpKharid.Takhfif = false;
                kharidListf.Add(tmpKharid);
            }
            

            // After aggregation the list is empty only if every row fell below the threshold and
            // both totals stayed at zero.
            if (kharidListf.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد ");
                return;

            }
            var dataSet2 = new Foroush_Detail_DataSet();


            var cityDaf = new CityDA();
            for (int i = 0; i < kharidListf.Count; i++)
            {
                var dataRow = dataSet2.Tables["Foroush_DetailDT"].NewRow();
                dataRow["FullName"] = kharidListf[i].KharidarLastNameSherkatName;
                dataRow["NationCode"] = kharidListf[i].KharidarNationalCode;
                // Summary rows carry CityCode 0. Whenever the lookup finds no city, City is left
                // empty.
                var tmpCity = cityDaf.GetByCityCode(kharidListf[i].CityCode);
                if (tmpCity != null)
                {
                    dataRow["City"] = tmpCity.CityName;
                }
                else
                    dataRow["City"] = "";
                dataRow["Address"] = kharidListf[i].KharidarAddress;
                dataRow["Tel"] = kharidListf[i].KharidarTell;
                dataRow["CityCode"] = "";
                dataRow["PostalCode"] = kharidListf[i].KharidarPostCode;
                dataRow["SharheKala"] = kharidListf[i].KalaKhadamatName;
                dataRow["IranCode"] = kharidListf[i].KalaCode;
                // Returns show as "X", and both "F" and "R" sales show as "F".
                if (kharidListf[i].BargashtType)
                    dataRow["Bargashti"] = "X";
                else
                    dataRow["Bargashti"] = "F";
                dataRow["TotalPrice"] = kharidListf[i].Price;
                dataRow["SumMaliat"] = kharidListf[i].MaliatArzeshAfzoodeh;
                dataRow["SumAvarez"] = kharidListf[i].AvarezArzeshAfzoodeh;
                dataRow["JameKol"] = 0;
                dataSet2.Tables["Foroush_DetailDT"].Rows.Add(dataRow);
            }

            // Passing true selects the sales layout. The other arguments match the purchase call.
            var crystalPreviewf = new Foroush_DetailCrystalPreviewForm(true, _FaslNumber, dataSet2,
                    textBox_PostalCodeField.Text.Trim(),
                    textBox_Address.Text.Trim(),
                    textBox_TelNoField.Text.Trim(),
                    textBox_RegistrationNoField.Text.Trim(),
                    textBox_OldEconomicNoField.Text.Trim(),
                    textBox_Address.Text.Trim(),
                    textBox_CompanyNameField.Text.Trim(),
                    textBox_AmalkardYear.Text,
                    checkBox_RedColorForBargashti.Checked);
            crystalPreviewf.ShowDialog();
            dataSet2 = null;
            foroosh = null;

            #endregion
        }
        /// <summary>
        /// Asks for a month, turns it into a Shamsi date range in the fiscal-year box's year, and
        /// opens a print form for that range.
        /// </summary>
        private void ReportCustomerNoEconomicCode_Click(object sender, EventArgs e)
        {
            var m_EmtenaeMounthSelectForm = new EmtenaeMonthSelectForm();
            // Nothing happens unless the month dialog returns OK.
            if (m_EmtenaeMounthSelectForm.ShowDialog() == DialogResult.OK)
            {
                var mouthIndex = m_EmtenaeMounthSelectForm._SelectMonthIndex;
                string strFromDate = "";
                string strToDate = "";
                var fromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
                var toDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
                var strMounth = "";
                // Months 1 to 6 end on day 31 and months 7 to 11 on day 30. An index outside 1 to
                // 12 leaves both date strings empty.
                switch (mouthIndex)
                {
                    case 1:
                        strMounth = "بهار";
                        strFromDate = textBox_AmalkardYear.Text + "/01/01";
                        strToDate = textBox_AmalkardYear.Text + "/01/31";
                        break;
                    case 2:
                        strMounth = "اردیبهشت";
                        strFromDate = textBox_AmalkardYear.Text + "/02/01";
                        strToDate = textBox_AmalkardYear.Text + "/02/31";
                        break;
                    case 3:
                        strMounth = "خرداد";
                        strFromDate = textBox_AmalkardYear.Text + "/03/01";
                        strToDate = textBox_AmalkardYear.Text + "/03/31";
                        break;
                    case 4:
                        strMounth = "تیر";
                        strFromDate = textBox_AmalkardYear.Text + "/04/01";
                        strToDate = textBox_AmalkardYear.Text + "/04/31";
                        break;
                    case 5:
                        strMounth = "مرداد";
                        strFromDate = textBox_AmalkardYear.Text + "/05/01";
                        strToDate = textBox_AmalkardYear.Text + "/05/31";
                        break;
                    case 6:
                        strMounth = "شهریور";
                        strFromDate = textBox_AmalkardYear.Text + "/06/01";
                        strToDate = textBox_AmalkardYear.Text + "/06/31";
                        break;
                    case 7:
                        strMounth = "مهر";
                        strFromDate = textBox_AmalkardYear.Text + "/07/01";
                        strToDate = textBox_AmalkardYear.Text + "/07/30";
                        break;
                    case 8:
                        strMounth = "آبان";
                        strFromDate = textBox_AmalkardYear.Text + "/08/01";
                        strToDate = textBox_AmalkardYear.Text + "/08/30";
                        break;
                    case 9:
                        strMounth = "آذر";
                        strFromDate = textBox_AmalkardYear.Text + "/09/01";
                        strToDate = textBox_AmalkardYear.Text + "/09/30";
                        break;
                    case 10:
                        strMounth = "دی";
                        strFromDate = textBox_AmalkardYear.Text + "/10/01";
                        strToDate = textBox_AmalkardYear.Text + "/10/30";
                        break;
                    case 11:
                        strMounth = "بهمن";
                        strFromDate = textBox_AmalkardYear.Text + "/11/01";
                        strToDate = textBox_AmalkardYear.Text + "/11/30";
                        break;
                    case 12:
                        strMounth = "اسفند";
                        strFromDate = textBox_AmalkardYear.Text + "/12/01";
                        strToDate = textBox_AmalkardYear.Text + "/12/30";
                        // Day 30 of month 12 is used only if ShamsiDateIsTrue accepts it;
                        // otherwise the range ends on day 29. For example, with year 1402 the code
                        // checks 1402/12/30 first.
                        if (!m_CommonDA.ShamsiDateIsTrue(strToDate))
                        {
                            strToDate = textBox_AmalkardYear.Text + "/12/29";
                        }
                        break;
                }

                var emtenaeEntity = new EmtenaeDATA();
                emtenaeEntity.HCMounthTypeCode = mouthIndex;
                // Convert.ToInt32 throws FormatException if the year text is not an integer, and
                // that happens before any query runs.
                emtenaeEntity.HCYearCode = Convert.ToInt32(textBox_AmalkardYear.Text);

                // These replace the dates read from the mask boxes above, so the query uses only
                // the selected month.
                fromDate = m_CommonDA.ShamsiToMiladi(strFromDate);
                toDate = m_CommonDA.ShamsiToMiladi(strToDate);

                var foroosh = m_InvoiceDA.FindFRYInvoiceOfCustomerNoEconomicCode(fromDate, toDate);
                if (foroosh.Tables["Invoice"].Rows.Count == 0)
                {
                    MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                    return;
                }
                // Rows whose TotalPrice is below the threshold only get a fixed FullName label.
                // Unlike the sales report, they stay as separate rows and are not merged.
                var maxKharid = Convert.ToDecimal(numericEditBox_HadeNesabDolati.Value);
                for (int i = 0; i < foroosh.Tables["Invoice"].Rows.Count; i++)
                {
                    // The comparison uses TotalPrice alone, without the tax and levy columns.
                    var tmpPrice = Convert.ToDecimal(foroosh.Tables["Invoice"].Rows[i]["TotalPrice"] );
                    if (tmpPrice < maxKharid)
                    {
                        foroosh.Tables["Invoice"].Rows[i]["FullName"] = "معاملات کمتر از 10 درصد";
                    }
                }

                var emtenaeList = new List<Emtenae_DetailDATA>();
                for (int i = 0; i < foroosh.Tables["Invoice"].Rows.Count; i++)
                {
                    var tmpEntity = new Emtenae_DetailDATA();
                    tmpEntity.KharidarName = Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["FullName"]);
                    tmpEntity.KharidarAddress = Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["Address"]);
                    tmpEntity.KalaKhadamatName = "شرح کالا";
                    // The Gregorian invoice date is converted back to Shamsi text for the entity.
                    var tmpDate = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(foroosh.Tables["Invoice"].Rows[i]["InvoiceDate"]));
                    tmpEntity.KharidDate = tmpDate;
                    tmpEntity.KharidPrice = Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["TotalPrice"]);
                    // This uses the same type rule as the sales report: "F" and "R" are sales and
                    // everything else is a return.
                    if (Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["InvoiceType"]) == "F" || Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["InvoiceType"]) == "R")
                    {
                        tmpEntity.BargashtType = false;
                    }
                    else
                    {
                        tmpEntity.BargashtType = true;
                    }
                    tmpEntity.MaliatArzeshAfzoodeh = Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["SumMaliat"]);
                    tmpEntity.AvarezArzeshAfzoodeh = Convert.ToString(foroosh.Tables["Invoice"].Rows[i]["SumAvarez"]);
                    var tmpCustomer = m_CustomerDA.GetById(Convert.ToInt32(foroosh.Tables["Invoice"].Rows[i]["CustomerId"]));
                    tmpEntity.StateCode = tmpCustomer.TheCity.StateCode;
                    tmpEntity.CityCode = tmpCustomer.CityCode;
                    // The person type is shifted by one here, as in the purchase report.
                    tmpEntity.HCKharidarTypeCode = tmpCustomer.ShakhsType + 1;
                    tmpEntity.Takhfif = false;
                    emtenaeList.Add(tmpEntity);

                }

                // The filter writes each date as yyyyMMdd in the invariant culture, and the print
                // form receives only this filter. The list built above is
                // not passed to it.
                var strDateFilter = " AND (dbo.Invoice.InvoiceDate >= '" + fromDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + toDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
                // The month name passed in is the label picked by the switch above.
                var crystalpriview = new Emtenae_DetailAdvancedPrintForm(strMounth, textBox_AmalkardYear.Text, textBox_CompanyNameField.Text.Trim(), textBox_Address.Text.Trim(), textBox_PostalCodeField.Text.Trim(), textBox_OldEconomicNoField.Text.Trim(), textBox_RegistrationNoField.Text.Trim(), textBox_TelNoField.Text.Trim(), strDateFilter);
                crystalpriview.ShowDialog();
                foroosh = null;
            }
        }

        /// <summary>
        /// Inserts one Kharid row with a fresh Guid as its Code, using the connection and
        /// transaction held by m_TTMSTransaction. The method neither opens nor closes the
        /// connection nor commits, so the caller must have the transaction open and must commit or
        /// roll back. Each call adds a new row, even for a repeated period and year.
        /// </summary>
        private void AddmyKharid(KharidDATA myKharid)
        {
            OleDbConnection cn = m_TTMSTransaction.Connection;
            {
                var insertSQL = "INSERT INTO Kharid  ([Code],[HCFaslTypeCode],[HCYearCode] )  VALUES  (@Code,@HCFaslTypeCode,@HCYearCode );";
                // OleDb binds parameters by position, so the AddWithValue calls must stay in the
                // same order as the column list.
                using (var com = new OleDbCommand(insertSQL, cn, m_TTMSTransaction))
                {
                    #region Parmetre

                    com.Parameters.AddWithValue("@Code", Guid.NewGuid());
                    com.Parameters.AddWithValue("@HCFaslTypeCode", myKharid.HCFaslTypeCode);
                    com.Parameters.AddWithValue("@HCYearCode", myKharid.HCYearCode);

                    #endregion
                    // A database error from ExecuteNonQuery is not caught here, so it propagates
                    // to the caller, which owns the transaction.
                    com.ExecuteNonQuery();
                }
            }
        }
    }
}
