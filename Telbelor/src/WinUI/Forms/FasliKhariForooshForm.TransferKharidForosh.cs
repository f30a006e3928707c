/*
 * Copies invoice totals from the application's invoice data into the detail tables of an Access
 * TTMS.mdb file, with one path for Kharid and one for Foroush. Each Proc method checks three
 * required text boxes and builds SQL filter fragments from the form's check boxes. It then asks
 * m_InvoiceDA for invoice rows and maps each row, plus its customer record, into a detail object.
 * Finally it calls AddmyKharid or AddmyForoush and the matching detail writer inside
 * InTTMSTransaction. The Foroush path also folds rows priced below the HadeNesab box value into
 * combined Sarjam rows. The Add methods read the shared m_TTMSTransaction field, so they work only
 * while InTTMSTransaction's callback is running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.GridEX;
using System.IO;
using System.Windows.Forms.VisualStyles;
using Telbelor.Model.Data.TTMSDATA;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.Odbc;
using System.Globalization;

namespace Telbelor.WinUI.Forms
{
    public partial class FasliKhariForooshForm : BaseForm1
    {
        // Shared transaction for one purchase or sales transfer; null outside InTTMSTransaction.
        private OleDbTransaction m_TTMSTransaction;

        /// <summary>
        /// Runs a transfer's header and detail writes on one connection to the TTMS file, in one
        /// transaction that is committed only when both succeed.
        /// </summary>
        private void InTTMSTransaction(Action write)
        {
            // Jet 4.0 with Engine Type 5 opens the Jet 4 (.mdb) format. The file name is appended with a
            // backslash, so the text box must hold a folder path without a trailing file name.
            using (var conn = new OleDbConnection(string.Format("Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}",
                        "Microsoft.Jet.OLEDB.4.0", textBox_TTMSFilePath.Text.Trim() + "\\TTMS.mdb", 5)))
            {
                // Open must come before BeginTransaction. The transaction is kept in the field
                // rather than passed along so that the Add methods called from write can bind
                // their commands to it and to its connection.
                conn.Open();
                m_TTMSTransaction = conn.BeginTransaction();
                try
                {
                    // write runs the header insert and then the detail inserts. If any of them
                    // throws, Commit is skipped and the exception leaves this method after the
                    // finally block.
                    write();
                    m_TTMSTransaction.Commit();
                }
                finally
                {
                    // Disposing a transaction that was not committed rolls it back, so a failed
                    // transfer leaves the TTMS file as it was.
                    m_TTMSTransaction.Dispose();
                    // Clearing the field restores the rule that it is null outside this method. An
                    // Add method called outside would fail on m_TTMSTransaction.Connection.
                    m_TTMSTransaction = null;
                }
            }
        }
        #region "Private Method"
        /// <summary>
        /// Validates the form, reads the filtered invoice rows, turns each into a Kharid_DetailDATA
        /// and writes them with a header to TTMS.mdb. Every early return leaves the TTMS file
        /// untouched.
        /// </summary>
        private void TransferKharidProc()
        {
            // The three required fields are checked in order, and only the first empty one gets an
            // error mark. The message depends on comboBox_TaxPayerTypeField: index 0 gets one text
            // and indexes 1 and 2 share another. Any other index, such as -1 with nothing
            // selected, leaves the message empty, which ErrorProvider treats as clearing the mark,
            // while the method still returns.
            if (textBox_CompanyNameField.Text.Trim() == "")
            {
                string errormessage = "";
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        errormessage = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        errormessage = "لطفا نام شرکت را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_CompanyNameField, errormessage);
                return;
            }
            // The city code check uses one message whatever the taxpayer type.
            if (textBox_ShahrCode.Text.Trim() == "")
            {
                string errormessage = "لطفا کد مالیاتی شهر را وارد نمایید";
                errorProvider1.SetError(textBox_ShahrCode, errormessage);
                return;
            }
            // Uses the same index-to-message rule as the company name check.
            if (textBox_MoadyName.Text.Trim() == "")
            {
                string errormessage = "";
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        errormessage = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        errormessage = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_MoadyName, errormessage);
                return;
            }
            // _FaslNumber and the year go only into the header. Convert.ToInt32 throws
            // FormatException if textBox_AmalkardYear does not hold an integer, and this runs
            // before the try block further down.
            KharidDATA myKharid = new KharidDATA();
            myKharid.HCFaslTypeCode = _FaslNumber;
            myKharid.HCYearCode = Convert.ToInt32(textBox_AmalkardYear.Text);
            // m_CommonDA.ShamsiToMiladi turns both masked date boxes into the DateTime range
            // passed to the query.
            DateTime date1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            DateTime date2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
            // where holds conditions for the range in the KharidOrForosh number boxes, whereb for
            // the BarKharidOrBarForosh boxes, and having for the total range. All start empty, so
            // an unchecked box adds no condition. Each piece begins with AND or HAVING and is raw
            // SQL text spliced into the data-layer query.
            string where = "";
            string whereb = "";
            string having = "";
            // Box text goes through ToSqlNumber, so only an invariant decimal reaches the SQL. A
            // blank or non-numeric box becomes 0: from 10 with a blank upper box gives
            // InvoiceNumber >=10 AND <=0.
            if (checkBox_KharidOrForosh.Checked)
            {
                where = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textBox_KharidOrForoshFromNumber.Text) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textBox_KharidOrForoshToNumber.Text) + ")";
            }
            if (checkBox_BarKharidOrBarForosh.Checked)
            {
                whereb = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textBox_BarKharidOrBarForoshFromNumber.Text) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textBox_BarKharidOrBarForoshToNumber.Text) + ")";
            }
            // ISNULL maps NULL to an empty string, so both NULL and empty EconomicCode values are
            // excluded. The condition is appended to both fragments, so it applies to both invoice
            // ranges.
            if (checkBox_DontTransforWithoutMelliCode.Checked)
            {
                where += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                whereb += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
            }
            // Filters to one customer only when a value is selected. The id passes through
            // ToSqlNumber, so a non-numeric value becomes 0.
            if (checkBox_Customer.Checked && (comboBox_Customer.SelectedValue != null))
            {
                where = where + "  AND (dbo.Invoice.CustomerId =" + ToSqlNumber(Convert.ToString(comboBox_Customer.SelectedValue)) + ") ";
                whereb = whereb + "  AND (dbo.Invoice.CustomerId =" + ToSqlNumber(Convert.ToString(comboBox_Customer.SelectedValue)) + ") ";
            }
            // HAVING tests the sum of TotalPrice plus SumMaliat plus SumAvarez, with both bounds
            // inclusive. Example: with bounds 1000 and 5000, a group with 800, 72 and 18 totals
            // 890 and is left out.
            if (checkBox_TotalPrice.Checked)
            {
                having = " HAVING (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) >= " + ToSqlNumber(textBox_TotalPriceFrom.Text) + ") AND " +
                "        (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) <= " + ToSqlNumber(textBox_TotalPriceTo.Text) + ") ";
            }
            // The loop below reads a table named Invoice with InvoiceType, TotalPrice, SumMaliat,
            // SumAvarez and CustomerId columns. No rows ends the method with a message, and
            // nothing is written.
            System.Data.DataSet ds = m_InvoiceDA.FindKXInvoiceOfFasli(date1, date2, where, whereb, having);
            if (ds.Tables["Invoice"].Rows.Count == 0)
            {
                MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                return;
            }
            IList<Kharid_DetailDATA> myKharid_DetailList = new List<Kharid_DetailDATA>();
            for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
            {
                // Every detail gets the same fixed KalaKhadamatName and KalaCode. Only the amounts
                // and the Foroushande fields vary per row.
                Kharid_DetailDATA mKharid_Detail = new Kharid_DetailDATA();
                mKharid_Detail.KalaKhadamatName = "شرح کالا";
                mKharid_Detail.KalaCode = 123;
                // Only InvoiceType K gives BargashtType false. Any other value gives true,
                // including DBNull, which Convert.ToString turns into an empty string.
                if (Convert.ToString(ds.Tables["Invoice"].Rows[i]["InvoiceType"]) == "K")
                {
                    mKharid_Detail.BargashtType = false;
                }
                else
                {
                    mKharid_Detail.BargashtType = true;
                }
                // Amounts are copied as strings with Convert.ToString, so they follow the current
                // culture's number format.
                mKharid_Detail.Price = Convert.ToString(ds.Tables["Invoice"].Rows[i]["TotalPrice"]);
                mKharid_Detail.MaliatArzeshAfzoodeh = Convert.ToString(ds.Tables["Invoice"].Rows[i]["SumMaliat"]);
                mKharid_Detail.AvarezArzeshAfzoodeh = Convert.ToString(ds.Tables["Invoice"].Rows[i]["SumAvarez"]);
                // One m_CustomerDA.GetById call is made per invoice row, so the same customer can
                // be fetched several times.
                CustomerData Foroushande = m_CustomerDA.GetById(Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["CustomerId"]));
                mKharid_Detail.ForoushandePostCode = Foroushande.CodePosti;
                mKharid_Detail.ForoushandePerCityCode = "";
                mKharid_Detail.ForoushandeTell = Foroushande.OfficeTel;
                mKharid_Detail.ForoushandeAddress = Foroushande.Address;
                // ForoushandeName keeps only the first 50 characters: a 62-character FullName
                // keeps characters 0 to 49. ForoushandeLastNameSherkatName, set next, gets the
                // full text.
                if (Foroushande.FullName.Length > 50)
                {
                    mKharid_Detail.ForoushandeName = Foroushande.FullName.Substring(0, 50);
                }
                else
                {
                    mKharid_Detail.ForoushandeName = Foroushande.FullName;
                }
                mKharid_Detail.ForoushandeLastNameSherkatName = Foroushande.FullName;
                mKharid_Detail.ForoushandeEconomicNO = Foroushande.EconomicCode;
                mKharid_Detail.ForoushandeNationalCode = Foroushande.NationCode;
                // Both type codes are written as the customer value plus 1, so a ShakhsType of 0
                // is stored as 1.
                mKharid_Detail.HCForoushandeTypeCode = Foroushande.ShakhsType + 1;
                // StateCode comes from the customer's TheCity object, while CityCode comes from
                // the customer directly.
                mKharid_Detail.StateCode = Foroushande.TheCity.StateCode; ;
                mKharid_Detail.CityCode = Foroushande.CityCode;
                mKharid_Detail.HCForoushandeType1Code = Foroushande.ForoshandehType+1;
                // Sarjam and Takhfif are false for every Kharid detail, because this path has no
                // combining step.
                mKharid_Detail.Sarjam = false;
                mKharid_Detail.Takhfif = false;
                myKharid_DetailList.Add(mKharid_Detail);
            }
           
            ds = null;
            // This check uses the same folder plus \TTMS.mdb path as the connection string in
            // InTTMSTransaction, so the two must change together. It runs only after the query and
            // mapping, so a wrong path is reported after that work is done.
            if (!File.Exists(textBox_TTMSFilePath.Text.Trim() + "\\TTMS.mdb"))
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \nلطفا مسیر فایل مربوطه را مشخص نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The header and the details share one connection and transaction. A failure in the
            // details rolls back the header and earlier detail rows.
            try
            {
                // The header is written first, then the details. Any exception, from the provider,
                // an insert or the commit, is caught below and shown with its message; by then the
                // transaction has already been rolled back.
                InTTMSTransaction(() => { AddmyKharid(myKharid); AddmyKharid_Detail(myKharid_DetailList); });
                MessageBox.Show("عملیات انتقال اطلاعات فاکتورهای خرید و برگشت از خرید با موفقیت ثبت شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show("عملیات انتقال اطلاعات فاکتورهای خرید و برگشت از خرید ثبت نشد\n" + ex.Message);
            }
        }
        /// <summary>
        /// Click handler. All the work, including validation and error reporting, happens in
        /// TransferKharidProc.
        /// </summary>
        private void TransferKharid_Click(object sender, EventArgs e)
        {
            TransferKharidProc();
        }
        /// <summary>
        /// Inserts one Kharid_Detail row per list item, in list order, using the connection and
        /// transaction held in m_TTMSTransaction. It must be called from InTTMSTransaction's write
        /// callback. An empty list runs no statement.
        /// </summary>
        private void AddmyKharid_Detail(IList<Kharid_DetailDATA> myKharid_DetailList)
        {
            OleDbConnection conn = m_TTMSTransaction.Connection;
            {
                for (int i = 0; i < myKharid_DetailList.Count; i++)
                {
                    const string query = "INSERT INTO Kharid_Detail " +
                                     " ([KalaKhadamatName],[KalaCode],[BargashtType],[Price], " +
                                         "[MaliatArzeshAfzoodeh],[AvarezArzeshAfzoodeh],[ForoushandePostCode],[ForoushandePerCityCode], " +
                                         "[ForoushandeTell],[ForoushandeAddress],[ForoushandeName],[ForoushandeLastNameSherkatName],[ForoushandeEconomicNO], " +
                                         "[ForoushandeNationalCode],[HCForoushandeTypeCode],[StateCode],[CityCode],[HCForoushandeType1Code],[Sarjam],[Takhfif] ) " +
                                     " VALUES " +
                                     " (@KalaKhadamatName,@KalaCode,@BargashtType,@Price, " +
                                         "@MaliatArzeshAfzoodeh,@AvarezArzeshAfzoodeh,@ForoushandePostCode,@ForoushandePerCityCode, " +
                                         "@ForoushandeTell,@ForoushandeAddress,@ForoushandeName,@ForoushandeLastNameSherkatName,@ForoushandeEconomicNO, " +
                                         "@ForoushandeNationalCode,@HCForoushandeTypeCode,@StateCode,@CityCode,@HCForoushandeType1Code,@Sarjam,@Takhfif);";

                    // OleDb binds parameters by position, not by name. The AddWithValue calls
                    // below must stay in the same order as the placeholders in the VALUES list, or
                    // values land in the wrong columns.
                    using (var cmd = new OleDbCommand(query, conn, m_TTMSTransaction))
                    {
                        cmd.Parameters.AddWithValue("@KalaKhadamatName", myKharid_DetailList[i].KalaKhadamatName);
                        cmd.Parameters.AddWithValue("@KalaCode", myKharid_DetailList[i].KalaCode);
                        cmd.Parameters.AddWithValue("@BargashtType", myKharid_DetailList[i].BargashtType);
                        cmd.Parameters.AddWithValue("@Price", myKharid_DetailList[i].Price);
                        cmd.Parameters.AddWithValue("@MaliatArzeshAfzoodeh", myKharid_DetailList[i].MaliatArzeshAfzoodeh);
                        cmd.Parameters.AddWithValue("@AvarezArzeshAfzoodeh", myKharid_DetailList[i].AvarezArzeshAfzoodeh);
                        cmd.Parameters.AddWithValue("@ForoushandePostCode", myKharid_DetailList[i].ForoushandePostCode);
                        cmd.Parameters.AddWithValue("@ForoushandePerCityCode", myKharid_DetailList[i].ForoushandePerCityCode);
                        cmd.Parameters.AddWithValue("@ForoushandeTell", myKharid_DetailList[i].ForoushandeTell);
                        cmd.Parameters.AddWithValue("@ForoushandeAddress", myKharid_DetailList[i].ForoushandeAddress);
                        cmd.Parameters.AddWithValue("@ForoushandeName", myKharid_DetailList[i].ForoushandeName);
                        cmd.Parameters.AddWithValue("@ForoushandeLastNameSherkatName", myKharid_DetailList[i].ForoushandeLastNameSherkatName);
                        cmd.Parameters.AddWithValue("@ForoushandeEconomicNO", myKharid_DetailList[i].ForoushandeEconomicNO);
                        cmd.Parameters.AddWithValue("@ForoushandeNationalCode", myKharid_DetailList[i].ForoushandeNationalCode);
                        cmd.Parameters.AddWithValue("@HCForoushandeTypeCode", myKharid_DetailList[i].HCForoushandeTypeCode);
                        cmd.Parameters.AddWithValue("@StateCode", myKharid_DetailList[i].StateCode);
                        cmd.Parameters.AddWithValue("@CityCode", myKharid_DetailList[i].CityCode);
                        cmd.Parameters.AddWithValue("@HCForoushandeType1Code", myKharid_DetailList[i].HCForoushandeType1Code);
                        cmd.Parameters.AddWithValue("@Sarjam", myKharid_DetailList[i].Sarjam);
                        cmd.Parameters.AddWithValue("@Takhfif", myKharid_DetailList[i].Takhfif);
                        // A failure here propagates out. Rows inserted earlier in the loop are
                        // undone when the uncommitted transaction is disposed.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Inserts the Foroush header row inside the shared transaction. Code is a new Guid on
        /// every call, so each transfer adds another header row.
        /// </summary>
        private void AddmyForoush(ForoushDATA myForoush)
        {
            OleDbConnection conn = m_TTMSTransaction.Connection;
            {
                const string query = "INSERT INTO Foroush " +
                                     " ([Code],[HCFaslTypeCode],[HCYearCode] ) " +
                                     " VALUES " +
                                     " (@Code,@HCFaslTypeCode,@HCYearCode );";

                using (var cmd = new OleDbCommand(query, conn, m_TTMSTransaction))
                {
                    cmd.Parameters.AddWithValue("@Code", Guid.NewGuid());
                    cmd.Parameters.AddWithValue("@HCFaslTypeCode", myForoush.HCFaslTypeCode);
                    cmd.Parameters.AddWithValue("@HCYearCode", myForoush.HCYearCode);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Validation, filter building and the file check follow TransferKharidProc, but rows come
        /// from FindFRYInvoiceOfFasli and customers map to Kharidar fields. Before writing, rows
        /// priced below the HadeNesab box value are folded into at most two Sarjam rows: one with
        /// BargashtType false and one with true.
        /// </summary>
        private void TransferForoshProc()
        {
            // Same required-field checks and index-to-message rule as in TransferKharidProc.
            if (textBox_CompanyNameField.Text.Trim() == "")
            {
                string errormessage = "";
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        errormessage = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        errormessage = "لطفا نام شرکت را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_CompanyNameField, errormessage);
                return;
            }
            if (textBox_ShahrCode.Text.Trim() == "")
            {
                string errormessage = "لطفا کد مالیاتی شهر را وارد نمایید";
                errorProvider1.SetError(textBox_ShahrCode, errormessage);
                return;
            }
            if (textBox_MoadyName.Text.Trim() == "")
            {
                string errormessage = "";
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        errormessage = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        errormessage = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_MoadyName, errormessage);
                return;
            }
            ForoushDATA myForoush = new ForoushDATA();
            myForoush.HCFaslTypeCode = _FaslNumber;
            myForoush.HCYearCode = Convert.ToInt32(textBox_AmalkardYear.Text);
            DateTime date1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            DateTime date2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
            string where = "";
            string whereb = "";
            string having = "";
            if (checkBox_KharidOrForosh.Checked)
            {
                where = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textBox_KharidOrForoshFromNumber.Text) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textBox_KharidOrForoshToNumber.Text) + ")";
            }
            if (checkBox_BarKharidOrBarForosh.Checked)
            {
                whereb = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textBox_BarKharidOrBarForoshFromNumber.Text) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textBox_BarKharidOrBarForoshToNumber.Text) + ")";
            }
            if (checkBox_DontTransforWithoutMelliCode.Checked)
            {
                where += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                whereb += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
            }
            if (checkBox_Customer.Checked && (comboBox_Customer.SelectedValue != null))
            {
                where = where + "  AND (dbo.Invoice.CustomerId =" + ToSqlNumber(Convert.ToString(comboBox_Customer.SelectedValue)) + ") ";
                whereb = whereb + "  AND (dbo.Invoice.CustomerId =" + ToSqlNumber(Convert.ToString(comboBox_Customer.SelectedValue)) + ") ";
            }
            if (checkBox_TotalPrice.Checked)
            {
                having = " HAVING (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) >= " + ToSqlNumber(textBox_TotalPriceFrom.Text) + ") AND " +
                "        (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) <= " + ToSqlNumber(textBox_TotalPriceTo.Text) + ") ";
            }
            // The Invoice table and its columns are read exactly as in the Kharid path.
            System.Data.DataSet ds = m_InvoiceDA.FindFRYInvoiceOfFasli(date1, date2, where, whereb, having);
            if (ds.Tables["Invoice"].Rows.Count == 0)
            {
                MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                return;
            }
            IList<Foroush_DetailDATA> myForoush_DetailList = new List<Foroush_DetailDATA>();
            for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
            {
                Foroush_DetailDATA mForoush_Detail = new Foroush_DetailDATA();
                mForoush_Detail.KalaKhadamatName = "شرح کالا";
                mForoush_Detail.KalaCode = 123;
                // InvoiceType F or R gives BargashtType false; every other value gives true. The
                // two folding passes below split rows on this flag.
                if ((Convert.ToString(ds.Tables["Invoice"].Rows[i]["InvoiceType"]) == "F") || (Convert.ToString(ds.Tables["Invoice"].Rows[i]["InvoiceType"]) == "R"))
                {
                    mForoush_Detail.BargashtType = false;
                }
                else
                {
                    mForoush_Detail.BargashtType = true;
                }
                mForoush_Detail.Price = Convert.ToString(ds.Tables["Invoice"].Rows[i]["TotalPrice"]);
                mForoush_Detail.MaliatArzeshAfzoodeh = Convert.ToString(ds.Tables["Invoice"].Rows[i]["SumMaliat"]);
                mForoush_Detail.AvarezArzeshAfzoodeh = Convert.ToString(ds.Tables["Invoice"].Rows[i]["SumAvarez"]);
                CustomerData Kharidar = m_CustomerDA.GetById(Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["CustomerId"]));
                // HCKharidarTypeCode is KharidarType plus 1, while HCKharidarType1Code is always 1
                // on this path.
                mForoush_Detail.HCKharidarTypeCode = Kharidar.KharidarType + 1;
                mForoush_Detail.KharidarPostCode = Kharidar.CodePosti;
                mForoush_Detail.KharidarPerCityCode = "";
                mForoush_Detail.KharidarTell = Kharidar.OfficeTel;
                mForoush_Detail.KharidarAddress = Kharidar.Address;
                // KharidarName keeps at most 50 characters, while KharidarLastNameSherkatName gets
                // the full text.
                if (Kharidar.FullName.Length > 50)
                {
                    mForoush_Detail.KharidarName = Kharidar.FullName.Substring(0, 50);
                }
                else
                {
                    mForoush_Detail.KharidarName = Kharidar.FullName;
                }
                mForoush_Detail.KharidarLastNameSherkatName = Kharidar.FullName;
                mForoush_Detail.KharidarEconomicNO = Kharidar.EconomicCode;
                mForoush_Detail.KharidarNationalCode = Kharidar.NationCode;
                mForoush_Detail.HCKharidarType1Code = 1;
                mForoush_Detail.StateCode = Kharidar.TheCity.StateCode;
                mForoush_Detail.CityCode = Kharidar.CityCode;
                mForoush_Detail.Sarjam = false;
                mForoush_Detail.Takhfif = false;
                myForoush_DetailList.Add(mForoush_Detail);
            }

            // Rows are compared with HadeNesab using strict less-than, so a price equal to it
            // stays as its own row. Convert.ToDecimal parses the Price strings written above, and
            // both steps use the current culture.
            decimal HadeNesab = Convert.ToDecimal(numericEditBox_HadeNesabDolati.Value);
            decimal FPrice = 0;
            decimal FMaliatArzeshAfzoodeh = 0;
            decimal FAvarezArzeshAfzoodeh = 0;
            decimal SmPrice = 0;
            //--------------------------بدهکار--------------------
            for (int i = 0; i < myForoush_DetailList.Count; i++)
            {
                if (myForoush_DetailList[i].BargashtType == false)
                {
                    SmPrice = Convert.ToDecimal(myForoush_DetailList[i].Price);
                    if (SmPrice < HadeNesab)
                    {
                        FPrice = FPrice + SmPrice;
                        FMaliatArzeshAfzoodeh = FMaliatArzeshAfzoodeh + Convert.ToDecimal(myForoush_DetailList[i].MaliatArzeshAfzoodeh);
                        FAvarezArzeshAfzoodeh = FAvarezArzeshAfzoodeh + Convert.ToDecimal(myForoush_DetailList[i].AvarezArzeshAfzoodeh);
                        myForoush_DetailList.RemoveAt(i);
                        i--;
                    }
                }
            }
            // The combined row is added only when FPrice is positive. Rows priced 0 are still
            // removed above, so if the removed rows total 0, no combined row is written.
            if (FPrice > 0)
            {
                Foroush_DetailDATA mForoush_Detail = new Foroush_DetailDATA();
                mForoush_Detail.KalaKhadamatName = "شرح کالا";
                mForoush_Detail.KalaCode = 123;
                mForoush_Detail.BargashtType = false;
                // The combined row has Sarjam true, the fixed name in both name fields, empty
                // contact fields, and 0 for StateCode and CityCode. It is appended at the end of
                // the list, so it is written after the kept rows.
                mForoush_Detail.Price = Convert.ToString(FPrice);
                mForoush_Detail.MaliatArzeshAfzoodeh = Convert.ToString(FMaliatArzeshAfzoodeh);
                mForoush_Detail.AvarezArzeshAfzoodeh = Convert.ToString(FAvarezArzeshAfzoodeh);
                mForoush_Detail.HCKharidarTypeCode = 1;
                mForoush_Detail.KharidarPostCode = "";
                mForoush_Detail.KharidarPerCityCode = "";
                mForoush_Detail.KharidarTell = "";
                mForoush_Detail.KharidarAddress = "";
                mForoush_Detail.KharidarName = "معاملات کمتر از 10 درصد";
                mForoush_Detail.KharidarLastNameSherkatName = "معاملات کمتر از 10 درصد";
                mForoush_Detail.KharidarEconomicNO = "";
                mForoush_Detail.KharidarNationalCode = "";
                mForoush_Detail.HCKharidarType1Code = 1;
                mForoush_Detail.StateCode = 0;
                mForoush_Detail.CityCode = 0;
                mForoush_Detail.Sarjam = true;
                mForoush_Detail.Takhfif = false;
                myForoush_DetailList.Add(mForoush_Detail);
            }

            //--------------------------بستانکار--------------------
            decimal BPrice = 0;
            // Tax and avarez sums are reset so the return row carries only return amounts. BPrice
            // is a separate total.
            FMaliatArzeshAfzoodeh = 0;
            FAvarezArzeshAfzoodeh = 0;
            SmPrice = 0;
            // Same pass for return rows. The combined row added above has BargashtType false, so
            // this pass never picks it up.
            for (int i = 0; i < myForoush_DetailList.Count; i++)
            {
                if (myForoush_DetailList[i].BargashtType == true)
                {
                    SmPrice = Convert.ToDecimal(myForoush_DetailList[i].Price);
                    if (SmPrice < HadeNesab)
                    {
                        BPrice = BPrice + SmPrice;
                        FMaliatArzeshAfzoodeh = FMaliatArzeshAfzoodeh + Convert.ToDecimal(myForoush_DetailList[i].MaliatArzeshAfzoodeh);
                        FAvarezArzeshAfzoodeh = FAvarezArzeshAfzoodeh + Convert.ToDecimal(myForoush_DetailList[i].AvarezArzeshAfzoodeh);
                        myForoush_DetailList.RemoveAt(i);
                        i--;
                    }
                }
            }
            // The return combined row is built like the first and differs only in BargashtType
            // true. It is appended after the first combined row.
            if (BPrice > 0)
            {
                Foroush_DetailDATA mForoush_Detail = new Foroush_DetailDATA();
                mForoush_Detail.KalaKhadamatName = "شرح کالا";
                mForoush_Detail.KalaCode = 123;
                mForoush_Detail.BargashtType = true;
                mForoush_Detail.Price = Convert.ToString(BPrice);
                mForoush_Detail.MaliatArzeshAfzoodeh = Convert.ToString(FMaliatArzeshAfzoodeh);
                mForoush_Detail.AvarezArzeshAfzoodeh = Convert.ToString(FAvarezArzeshAfzoodeh);
                mForoush_Detail.HCKharidarTypeCode = 1;
                mForoush_Detail.KharidarPostCode = "";
                mForoush_Detail.KharidarPerCityCode = "";
                mForoush_Detail.KharidarTell = "";
                mForoush_Detail.KharidarAddress = "";
                mForoush_Detail.KharidarName = "معاملات کمتر از 10 درصد";
                mForoush_Detail.KharidarLastNameSherkatName = "معاملات کمتر از 10 درصد";
                mForoush_Detail.KharidarEconomicNO = "";
                mForoush_Detail.KharidarNationalCode = "";
                mForoush_Detail.HCKharidarType1Code = 1;
                mForoush_Detail.StateCode = 0;
                mForoush_Detail.CityCode = 0;
                mForoush_Detail.Sarjam = true;
                mForoush_Detail.Takhfif = false;
                myForoush_DetailList.Add(mForoush_Detail);
            }
            ds = null;
            // Uses the same folder plus \TTMS.mdb path rule as the connection string in
            // InTTMSTransaction.
            if (!File.Exists(textBox_TTMSFilePath.Text.Trim() + "\\TTMS.mdb"))
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \nلطفا مسیر فایل مربوطه را مشخص نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The header and the details share one connection and transaction. A failure in the
            // details rolls back the header and earlier detail rows.
            try
            {
                // Header first, then details, in one transaction. Any exception is shown below
                // after the rollback.
                InTTMSTransaction(() => { AddmyForoush(myForoush); AddmyForoush_Detail(myForoush_DetailList); });
                MessageBox.Show("عملیات انتقال اطلاعات فروش و برگشت از فروش با موفقیت ثبت شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show("عملیات انتقال اطلاعات فروش و برگشت از فروش ثبت نشد\n" + ex.Message);
            }
        }
        /// <summary>
        /// Click handler. All the work is in TransferForoshProc.
        /// </summary>
        private void TransferForosh_Click(object sender, EventArgs e)
        {
            TransferForoshProc();
        }
        /// <summary>
        /// Foroush_Detail counterpart of AddmyKharid_Detail: one INSERT per item in list order, so
        /// the combined Sarjam rows are written last. It has the same precondition that
        /// m_TTMSTransaction is set.
        /// </summary>
        private void AddmyForoush_Detail(IList<Foroush_DetailDATA> myForoush_DetailList)
        {
            OleDbConnection conn = m_TTMSTransaction.Connection;
            {
                for (int i = 0; i < myForoush_DetailList.Count; i++)
                {
                    const string query = "INSERT INTO Foroush_Detail " +
                                     " ([KalaKhadamatName],[KalaCode],[BargashtType],[Price], " +
                                         "[MaliatArzeshAfzoodeh],[AvarezArzeshAfzoodeh],[HCKharidarTypeCode],[KharidarPostCode],[KharidarPerCityCode], " +
                                         "[KharidarTell],[KharidarAddress],[KharidarName],[KharidarLastNameSherkatName],[KharidarEconomicNO], " +
                                         "[KharidarNationalCode],[HCKharidarType1Code],[StateCode],[CityCode],[Sarjam],[Takhfif] ) " +
                                     " VALUES " +
                                     " (@KalaKhadamatName,@KalaCode,@BargashtType,@Price, " +
                                         "@MaliatArzeshAfzoodeh,@AvarezArzeshAfzoodeh,@HCKharidarTypeCode,@KharidarPostCode,@KharidarPerCityCode, " +
                                         "@KharidarTell,@KharidarAddress,@KharidarName,@KharidarLastNameSherkatName,@KharidarEconomicNO, " +
                                         "@KharidarNationalCode,@HCKharidarType1Code,@StateCode,@CityCode,@Sarjam,@Takhfif);";

                    // Parameters bind by position, so the AddWithValue order below must match the
                    // placeholder order in the VALUES list.
                    using (var cmd = new OleDbCommand(query, conn, m_TTMSTransaction))
                    {
                        cmd.Parameters.AddWithValue("@KalaKhadamatName", myForoush_DetailList[i].KalaKhadamatName);
                        cmd.Parameters.AddWithValue("@KalaCode", myForoush_DetailList[i].KalaCode);
                        cmd.Parameters.AddWithValue("@BargashtType", myForoush_DetailList[i].BargashtType);
                        cmd.Parameters.AddWithValue("@Price", myForoush_DetailList[i].Price);
                        cmd.Parameters.AddWithValue("@MaliatArzeshAfzoodeh", myForoush_DetailList[i].MaliatArzeshAfzoodeh);
                        cmd.Parameters.AddWithValue("@AvarezArzeshAfzoodeh", myForoush_DetailList[i].AvarezArzeshAfzoodeh);
                        cmd.Parameters.AddWithValue("@HCKharidarTypeCode", myForoush_DetailList[i].HCKharidarTypeCode);
                        cmd.Parameters.AddWithValue("@KharidarPostCode", myForoush_DetailList[i].KharidarPostCode);
                        cmd.Parameters.AddWithValue("@KharidarPerCityCode", myForoush_DetailList[i].KharidarPerCityCode);
                        cmd.Parameters.AddWithValue("@KharidarTell", myForoush_DetailList[i].KharidarTell);
                        cmd.Parameters.AddWithValue("@KharidarAddress", myForoush_DetailList[i].KharidarAddress);
                        cmd.Parameters.AddWithValue("@KharidarName", myForoush_DetailList[i].KharidarName);
                        cmd.Parameters.AddWithValue("@KharidarLastNameSherkatName", myForoush_DetailList[i].KharidarLastNameSherkatName);
                        cmd.Parameters.AddWithValue("@KharidarEconomicNO", myForoush_DetailList[i].KharidarEconomicNO);
                        cmd.Parameters.AddWithValue("@KharidarNationalCode", myForoush_DetailList[i].KharidarNationalCode);
                        cmd.Parameters.AddWithValue("@HCKharidarType1Code", myForoush_DetailList[i].HCKharidarType1Code);
                        cmd.Parameters.AddWithValue("@StateCode", myForoush_DetailList[i].StateCode);
                        cmd.Parameters.AddWithValue("@CityCode", myForoush_DetailList[i].CityCode);
                        cmd.Parameters.AddWithValue("@Sarjam", myForoush_DetailList[i].Sarjam);
                        cmd.Parameters.AddWithValue("@Takhfif", myForoush_DetailList[i].Takhfif);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Turns user text into a number literal for the SQL fragments. NumberStyles.Number with
        /// the invariant culture allows surrounding spaces, a sign, a point and comma thousands
        /// separators, so " 1,250.5 " becomes 1250.5. Null, blank or unparsable text gives "0", so
        /// the output holds only digits, a minus sign and a point.
        /// </summary>
        private static string ToSqlNumber(string text)
        {
            decimal value;
            if (!decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                value = 0;
            }
            return value.ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
