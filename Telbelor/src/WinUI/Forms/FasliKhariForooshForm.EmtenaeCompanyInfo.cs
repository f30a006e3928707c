/*
 * Copies this application's data into a separate Access file, TTMS.mdb, in the folder typed in
 * textBox_TTMSFilePath, and drives the form fields those copies read. The owner-details procedure
 * checks three required text boxes, copies the form's fields into a MoshakhasatDATA and inserts
 * one Moshakhasat row. The customer procedure runs the same checks, asks for a month, loads that
 * month's invoices, turns each into an Emtenae_DetailDATA with the customer's state and city, then
 * inserts one Emtenae header row and one Emtenae_Detail row per invoice. Each insert method opens
 * its own OleDb connection to the file, and TransferAllInfomation_Click runs the procedures one
 * after another after a confirmation. The other handlers relabel fields by taxpayer type, fill the
 * city list from the chosen state, clear error icons and move focus on Enter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using Telbelor.Model.Data.TTMSDATA;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class FasliKhariForooshForm : BaseForm1
    {
        #region "Proc"

       
        /// <summary>
        /// Builds one month's list of invoices and writes it to the Access file. It runs in this
        /// order: check the form, pick a month, compute that month's Shamsi date range, query the
        /// invoices, build the detail objects, check that the file exists, then insert the header
        /// and the details. Any early return leaves the Access file untouched.
        /// </summary>
        private void TransferCustomerNoEconomicCodeProc()
        {

            String errorString = "";
            // These three checks are the same ones TransferSahebeNarmafzarProc makes. Each one
            // flags the first blank field it finds through errorProvider1 and stops. The matching
            // TextChanged handlers remove the icon once the field holds text again.
            if (textBox_CompanyNameField.Text.Trim() == "")
            {
                // The message depends on the taxpayer type. Index 0 gets the wording for an
                // individual business, and indexes 1 and 2 get the wording for a company. With no
                // item selected (index -1), errorString stays empty, so SetError shows no icon,
                // but the method still returns.
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        errorString = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        errorString = "لطفا نام شرکت را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_CompanyNameField, errorString);
                return;
            }
            if (textBox_ShahrCode.Text.Trim() == "")
            {
                errorString = "لطفا کد مالیاتی شهر را وارد نمایید";
                errorProvider1.SetError(textBox_ShahrCode, errorString);
                return;
            }
            if (textBox_MoadyName.Text.Trim() == "")
            {
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        errorString = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        errorString = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_MoadyName, errorString);
                return;
            }


            // The dialog supplies a month number through _SelectMonthIndex. Any result other than
            // OK skips the whole transfer without a message.
            EmtenaeMonthSelectForm MSForm = new EmtenaeMonthSelectForm();
            if (MSForm.ShowDialog() == DialogResult.OK)
            {
                int MonthIndex = MSForm._SelectMonthIndex;
                String FromDate;
                String ToDate;
                FromDate = "";
                ToDate = "";

                DateTime Fdt = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
                DateTime Tdt = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);


                // This maps the month number to a range inside the year typed in
                // textBox_AmalkardYear, in the Solar Hijri calendar. Months 1 to 6 end on day 31
                // and months 7 to 11 end on day 30. For example, year "1401" with month 8 gives
                // "1401/08/01" to "1401/08/30". A month number outside 1 to 12 matches no case, so
                // both strings stay empty.
                switch (MonthIndex)
                {
                    case 1:
                        FromDate = textBox_AmalkardYear.Text + "/01/01";
                        ToDate = textBox_AmalkardYear.Text + "/01/31";
                        break;
                    case 2:
                        FromDate = textBox_AmalkardYear.Text + "/02/01";
                        ToDate = textBox_AmalkardYear.Text + "/02/31";
                        break;
                    case 3:
                        FromDate = textBox_AmalkardYear.Text + "/03/01";
                        ToDate = textBox_AmalkardYear.Text + "/03/31";
                        break;
                    case 4:
                        FromDate = textBox_AmalkardYear.Text + "/04/01";
                        ToDate = textBox_AmalkardYear.Text + "/04/31";
                        break;
                    case 5:
                        FromDate = textBox_AmalkardYear.Text + "/05/01";
                        ToDate = textBox_AmalkardYear.Text + "/05/31";
                        break;
                    case 6:
                        FromDate = textBox_AmalkardYear.Text + "/06/01";
                        ToDate = textBox_AmalkardYear.Text + "/06/31";
                        break;
                    case 7:
                        FromDate = textBox_AmalkardYear.Text + "/07/01";
                        ToDate = textBox_AmalkardYear.Text + "/07/30";
                        break;
                    case 8:
                        FromDate = textBox_AmalkardYear.Text + "/08/01";
                        ToDate = textBox_AmalkardYear.Text + "/08/30";
                        break;
                    case 9:
                        FromDate = textBox_AmalkardYear.Text + "/09/01";
                        ToDate = textBox_AmalkardYear.Text + "/09/30";
                        break;
                    case 10:
                        FromDate = textBox_AmalkardYear.Text + "/10/01";
                        ToDate = textBox_AmalkardYear.Text + "/10/30";
                        break;
                    case 11:
                        FromDate = textBox_AmalkardYear.Text + "/11/01";
                        ToDate = textBox_AmalkardYear.Text + "/11/30";
                        break;
                    case 12:
                        FromDate = textBox_AmalkardYear.Text + "/12/01";
                        ToDate = textBox_AmalkardYear.Text + "/12/30";
                        // The last month has 30 days only in a leap year. If ShamsiDateIsTrue
                        // rejects day 30, the end date falls back to day 29. For example,
                        // "1402/12/30" becomes "1402/12/29" when day 30 is rejected.
                        if (!m_CommonDA.ShamsiDateIsTrue(ToDate))
                        {
                            ToDate = textBox_AmalkardYear.Text + "/12/29";
                        }
                        break;
                }

                EmtenaeDATA myEmtenae = new EmtenaeDATA();
                // The header keeps only the month number and the year, not the computed dates.
                myEmtenae.HCMounthTypeCode = MonthIndex;
                // The year must be numeric. Convert.ToInt32 throws a FormatException on other
                // text.
                myEmtenae.HCYearCode = Convert.ToInt32(textBox_AmalkardYear.Text);
                Fdt = m_CommonDA.ShamsiToMiladi(FromDate);
                Tdt = m_CommonDA.ShamsiToMiladi(ToDate);

                // The Miladi dates converted from the month range here replace the ones read from
                // the date boxes above. The query results are read only from the table named
                // "Invoice".
                System.Data.DataSet Ds = m_InvoiceDA.FindFRYInvoiceOfCustomerNoEconomicCode(Fdt, Tdt);
                // An empty result ends the method before the file check, so not even a header row
                // is written for a month with no invoices.
                if (Ds.Tables["Invoice"].Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
                    return;
                }

                // Invoices whose TotalPrice is strictly below the threshold in
                // numericEditBox_HadeNesabDolati get a fixed label as their FullName. All of them
                // are then written under one shared buyer name instead of the customer's own name.
                // For example, with a threshold of 1000, an invoice of 999 is relabelled, but one
                // of exactly 1000 keeps its name.
                decimal HadeNesabDolati = Convert.ToDecimal(numericEditBox_HadeNesabDolati.Value);
                for (int i = 0; i < Ds.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal TotalPrice = Convert.ToDecimal(Ds.Tables["Invoice"].Rows[i]["TotalPrice"]);
                    if (TotalPrice < HadeNesabDolati)
                    {
                        Ds.Tables["Invoice"].Rows[i]["FullName"] = "معاملات کمتر از 10 درصد";
                    }
                }


                List<Emtenae_DetailDATA> myEmtenae_DetailList = new List<Emtenae_DetailDATA>();
                // Creates one detail object per invoice row, in query order. This loop runs after
                // the relabelling loop, so KharidarName already holds the shared label for rows
                // below the threshold.
                for (int i = 0; i < Ds.Tables["Invoice"].Rows.Count; i++)
                {
                    var myEmtenae_Detail = new Emtenae_DetailDATA();

                    myEmtenae_Detail.KharidarName = Convert.ToString(Ds.Tables["Invoice"].Rows[i]["FullName"]);
                    myEmtenae_Detail.KharidarAddress = Convert.ToString(Ds.Tables["Invoice"].Rows[i]["Address"]);
                    // Every row gets the same fixed goods description, whatever the invoice held.
                    myEmtenae_Detail.KalaKhadamatName = "شرح کالا";
                    // The invoice date goes back to Shamsi text, the form the Access file receives
                    // in KharidDate.
                    String InvoiceDate = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(Ds.Tables["Invoice"].Rows[i]["InvoiceDate"]));
                    myEmtenae_Detail.KharidDate = InvoiceDate;

                    // Amounts are stored as strings through Convert.ToString, so their text form
                    // follows the current culture's number formatting.
                    myEmtenae_Detail.KharidPrice = Convert.ToString(Ds.Tables["Invoice"].Rows[i]["TotalPrice"]);


                    // BargashtType is false for a sale ('F') or restaurant sale ('R') invoice, and
                    // true for a return from sale ('Y').
                    if (Convert.ToString(Ds.Tables["Invoice"].Rows[i]["InvoiceType"]) == "F" || Convert.ToString(Ds.Tables["Invoice"].Rows[i]["InvoiceType"]) == "R")

                    {
                        myEmtenae_Detail.BargashtType = false;
                    }
                    else
                    {
                        myEmtenae_Detail.BargashtType = true;
                    }
                    myEmtenae_Detail.MaliatArzeshAfzoodeh = Convert.ToString(Ds.Tables["Invoice"].Rows[i]["SumMaliat"]);
                    myEmtenae_Detail.AvarezArzeshAfzoodeh = Convert.ToString(Ds.Tables["Invoice"].Rows[i]["SumAvarez"]);

                    // Fetches the customer once for each invoice row, with no caching, so repeated
                    // customers are fetched again. The state code comes from the customer's
                    // TheCity, and the city code comes from the customer itself.
                    CustomerData c = m_CustomerDA.GetById(Convert.ToInt32(Ds.Tables["Invoice"].Rows[i]["CustomerId"]));

                    myEmtenae_Detail.StateCode = c.TheCity.StateCode;

                    myEmtenae_Detail.CityCode = c.CityCode;

                    // The stored buyer type is one more than ShakhsType, so a ShakhsType of 0 is
                    // written as 1.
                    myEmtenae_Detail.HCKharidarTypeCode = c.ShakhsType + 1;


                    // Every detail row is written with Takhfif set to false.
                    myEmtenae_Detail.Takhfif = false;

                    myEmtenae_DetailList.Add(myEmtenae_Detail);



                }
                Ds = null;




                // The path is checked only after the invoices are loaded and converted, so a wrong
                // path still costs the query and the per-row customer lookups.
                if (!System.IO.File.Exists(textBox_TTMSFilePath.Text.Trim() + @"\TTMS.mdb"))
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \nلطفا مسیر فایل مربوطه را مشخص نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                try
                {
                    // The header is inserted before the details, each on its own connection and
                    // with no shared transaction. If a detail insert throws, the header and any
                    // detail rows already inserted stay in the file, and the catch below reports
                    // the exception message.
                    AddmyEmtenae(myEmtenae);
                    AddmyEmtenae_Detail(myEmtenae_DetailList);
                    System.Windows.Forms.MessageBox.Show("عملیات انتقال اطلاعات لیست امتناع با موفقیت ثبت شد");

                }
                catch (Exception err)
                {
                    System.Windows.Forms.MessageBox.Show("عملیات انتقال اطلاعات لیست امتناع ثبت نشد" + "\n" + err.Message);
                }

            }
            
            
        }

        private void TransferCustomerNoEconomicCode_Click(object sender, EventArgs e)
        {
            TransferCustomerNoEconomicCodeProc();
        }

        #region "TTMS-DataBase"
        /// <summary>
        /// Inserts a single Emtenae row with a new Guid as its Code, plus the month and year from
        /// myEmtenae. The folder path is trimmed and joined with "\TTMS.mdb", the same way the
        /// callers build it for their File.Exists check.
        /// </summary>
        private void AddmyEmtenae(EmtenaeDATA myEmtenae)
        {
            string connectionString = string.Format(
            "Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}",
            "Microsoft.Jet.OLEDB.4.0",
             textBox_TTMSFilePath.Text.Trim() + @"\TTMS.mdb",
            5);

            // The using block closes the connection even when ExecuteNonQuery throws. The
            // exception still reaches the caller's catch.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                string sql = "INSERT INTO Emtenae " +
                             " ([Code],[HCMounthTypeCode],[HCYearCode] ) " +
                             " VALUES " +
                             " (@Code,@HCMounthTypeCode,@HCYearCode );";
                using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                {
                    // OleDb binds these parameters by their position in the SQL, not by their
                    // names. The order of the AddWithValue calls must therefore match the order of
                    // the placeholders: Code, month, then year.
                    cmd.Parameters.AddWithValue("@Code", Guid.NewGuid());
                    cmd.Parameters.AddWithValue("@HCMounthTypeCode", myEmtenae.HCMounthTypeCode);
                    cmd.Parameters.AddWithValue("@KharidarAddress", myEmtenae.HCYearCode);
                    cmd.ExecuteNonQuery();
                } 
            }



        }
        /// <summary>
        /// Inserts one Emtenae_Detail row for each list item over a single open connection, with a
        /// fresh command for each row. With an empty list, it opens the connection and inserts
        /// nothing. An exception on item n leaves items 0 to n-1 already written.
        /// </summary>
        private void AddmyEmtenae_Detail(IList<Emtenae_DetailDATA> myEmtenae_DetailList)
        {
            string connectionString = string.Format(
            "Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}",
            "Microsoft.Jet.OLEDB.4.0",
             textBox_TTMSFilePath.Text.Trim() + @"\TTMS.mdb",
            5);

            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                for (int i = 0; i < myEmtenae_DetailList.Count; i++)
                {
                    string sql = "INSERT INTO Emtenae_Detail " +
                             " ([KharidarName],[KharidarAddress],[KalaKhadamatName],[KharidDate], " +
                             " [KharidPrice],[BargashtType],[MaliatArzeshAfzoodeh],[AvarezArzeshAfzoodeh],[StateCode], " +
                             " [CityCode],[HCKharidarTypeCode],[Takhfif] ) " +
                             " VALUES " +
                             " (@KharidarName,@KharidarAddress,@KalaKhadamatName,@KharidDate, " +
                             " @KharidPrice,@BargashtType,@MaliatArzeshAfzoodeh,@AvarezArzeshAfzoodeh,@StateCode, " +
                             " @CityCode,@HCKharidarTypeCode,@Takhfif );";
                    // As with OleDb generally, the values bind by position. The twelve
                    // AddWithValue calls must stay in the same order as the twelve columns in the
                    // INSERT statement above.
                    using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@KharidarName", myEmtenae_DetailList[i].KharidarName);
                        cmd.Parameters.AddWithValue("@KharidarAddress", myEmtenae_DetailList[i].KharidarAddress);
                        cmd.Parameters.AddWithValue("@KalaKhadamatName", myEmtenae_DetailList[i].KalaKhadamatName);
                        cmd.Parameters.AddWithValue("@KharidDate", myEmtenae_DetailList[i].KharidDate);
                        cmd.Parameters.AddWithValue("@KharidPrice", myEmtenae_DetailList[i].KharidPrice);
                        cmd.Parameters.AddWithValue("@BargashtType", myEmtenae_DetailList[i].BargashtType);
                        cmd.Parameters.AddWithValue("@MaliatArzeshAfzoodeh", myEmtenae_DetailList[i].MaliatArzeshAfzoodeh);
                        cmd.Parameters.AddWithValue("@AvarezArzeshAfzoodeh", myEmtenae_DetailList[i].AvarezArzeshAfzoodeh);
                        cmd.Parameters.AddWithValue("@StateCode", myEmtenae_DetailList[i].StateCode);
                        cmd.Parameters.AddWithValue("@CityCode", myEmtenae_DetailList[i].CityCode);
                        cmd.Parameters.AddWithValue("@HCKharidarTypeCode", myEmtenae_DetailList[i].HCKharidarTypeCode);
                        cmd.Parameters.AddWithValue("@Takhfif", myEmtenae_DetailList[i].Takhfif);

                        cmd.ExecuteNonQuery();
                    }
                }
            }



        }

        /// <summary>
        /// Writes the owner's details as one Moshakhasat row, with 21 positional parameters in the
        /// same order as the column list. Nothing here checks for an existing row, so each call
        /// adds another row.
        /// </summary>
        private void AddcompanyName(MoshakhasatDATA myMoshakhasat)
        {
            string connectionString = string.Format(
            "Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}",
            "Microsoft.Jet.OLEDB.4.0",
             textBox_TTMSFilePath.Text.Trim() + @"\TTMS.mdb",
            5);

            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                string sql = "INSERT INTO Moshakhasat " +
                             " ([companyNameField],[oldEconomicNoField],[newEconomicNoField],[nationalCodeField], " +
                             " [taxPayerTypeField],[postalCodeField],[countryField],[telCodeField],[telNoField], " +
                             " [faxNoField],[registrationNoField],[hozehField],[Address],[ShahrCode],[EdareKolCode], " +
                             " [UserName],[Band],[SabteNam],[MoadyName],[Tabeiat],[MobileNo] ) " +
                             " VALUES " +
                             " (@companyNameField,@oldEconomicNoField,@newEconomicNoField,@nationalCodeField, " +
                             " @taxPayerTypeField,@postalCodeField,@countryField,@telCodeField,@telNoField, " +
                             " @faxNoField,@registrationNoField,@hozehField,@Address,@ShahrCode,@EdareKolCode, " +
                             " @UserName,@Band,@SabteNam,@MoadyName,@Tabeiat,@MobileNo);";
                using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@companyNameField", myMoshakhasat.companyNameField);
                    cmd.Parameters.AddWithValue("@oldEconomicNoField", myMoshakhasat.oldEconomicNoField);
                    cmd.Parameters.AddWithValue("@newEconomicNoField", myMoshakhasat.newEconomicNoField);
                    cmd.Parameters.AddWithValue("@nationalCodeField", myMoshakhasat.nationalCodeField);
                    cmd.Parameters.AddWithValue("@taxPayerTypeField", myMoshakhasat.taxPayerTypeField);
                    cmd.Parameters.AddWithValue("@postalCodeField", myMoshakhasat.postalCodeField);
                    cmd.Parameters.AddWithValue("@countryField", myMoshakhasat.countryField);
                    cmd.Parameters.AddWithValue("@telCodeField", myMoshakhasat.telCodeField);
                    cmd.Parameters.AddWithValue("@telNoField", myMoshakhasat.telNoField);
                    cmd.Parameters.AddWithValue("@faxNoField", myMoshakhasat.faxNoField);
                    cmd.Parameters.AddWithValue("@registrationNoField", myMoshakhasat.registrationNoField);
                    cmd.Parameters.AddWithValue("@hozehField", myMoshakhasat.hozehField);
                    cmd.Parameters.AddWithValue("@Address", myMoshakhasat.Address);
                    cmd.Parameters.AddWithValue("@ShahrCode", myMoshakhasat.ShahrCode);
                    cmd.Parameters.AddWithValue("@EdareKolCode", myMoshakhasat.EdareKolCode);
                    cmd.Parameters.AddWithValue("@UserName", myMoshakhasat.UserName);
                    cmd.Parameters.AddWithValue("@Band", myMoshakhasat.Band);
                    cmd.Parameters.AddWithValue("@SabteNam", myMoshakhasat.SabteNam);
                    cmd.Parameters.AddWithValue("@MoadyName", myMoshakhasat.MoadyName);
                    cmd.Parameters.AddWithValue("@Tabeiat", myMoshakhasat.Tabeiat);
                    cmd.Parameters.AddWithValue("@MobileNo", myMoshakhasat.MobileNo);
                    cmd.ExecuteNonQuery();
                }
            }



        }

        #endregion

       
        /// <summary>
        /// Copies the owner's details from the form into the Access file. It makes the same three
        /// field checks as the customer transfer, builds a MoshakhasatDATA from the controls,
        /// confirms that the file exists, and inserts one row. A success or failure message
        /// follows.
        /// </summary>
        private void TransferSahebeNarmafzarProc()
        {

            String errorString = "";
            if (textBox_CompanyNameField.Text.Trim() == "")
            {
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        errorString = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        errorString = "لطفا نام شرکت را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_CompanyNameField,errorString);
                return;
            }
            if (textBox_ShahrCode.Text.Trim() == "")
            {
                errorString = "لطفا کد مالیاتی شهر را وارد نمایید";
                 errorProvider1.SetError(textBox_ShahrCode,errorString);
                return;
            }
            if (textBox_MoadyName.Text.Trim() == "")
            {
                switch (comboBox_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        errorString = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        errorString = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                errorProvider1.SetError(textBox_MoadyName, errorString);
                return;
            }
            var myMoshakhasat = new MoshakhasatDATA();
            myMoshakhasat.companyNameField = textBox_CompanyNameField.Text.Trim();
            myMoshakhasat.oldEconomicNoField = textBox_OldEconomicNoField.Text.Trim();
            myMoshakhasat.newEconomicNoField = textBox_NewEconomicNoField.Text.Trim();
            myMoshakhasat.nationalCodeField = textBox_NationalCodeField.Text.Trim();
            // Stores the taxpayer type one-based and as text, so combo index 0 is written as "1".
            myMoshakhasat.taxPayerTypeField = Convert.ToString(comboBox_TaxPayerTypeField.SelectedIndex + 1);
            myMoshakhasat.postalCodeField = textBox_PostalCodeField.Text.Trim();
            // The country, phone area code and hozeh fields are always written as empty strings.
            myMoshakhasat.countryField = "";
            myMoshakhasat.telCodeField = "";
            myMoshakhasat.telNoField = textBox_TelNoField.Text.Trim();
            myMoshakhasat.faxNoField = textBox_FaxNoField.Text.Trim();
            myMoshakhasat.registrationNoField = textBox_RegistrationNoField.Text.Trim();
            myMoshakhasat.hozehField = "";
            myMoshakhasat.Address = textBox_Address.Text.Trim();
            // The city code box must hold digits, or Convert.ToInt32 throws. The box is usually
            // filled from the city combo's CityCode by the SelectionChangeCommitted handlers.
            myMoshakhasat.ShahrCode = Convert.ToInt32(textBox_ShahrCode.Text.Trim());
            // With no state selected, SelectedValue is null, and Convert.ToInt32(null) yields 0.
            myMoshakhasat.EdareKolCode = Convert.ToInt32(comboBox_EdareKolName.SelectedValue);
            myMoshakhasat.UserName = textBox_UserName.Text.Trim();
            // Band carries a value only for taxpayer type index 0. There it is 1 when
            // radioButton_BandeAlef is checked and 2 otherwise. Companies (indexes 1 and 2) get 0,
            // which matches the combo handler hiding the band radio buttons for those types.
            switch (comboBox_TaxPayerTypeField.SelectedIndex)
            {
                case 0:
                    if (radioButton_BandeAlef.Checked)
                    {
                        myMoshakhasat.Band = 1;
                    }
                    else
                    {
                        myMoshakhasat.Band = 2;
                    }
                    break;
                case 1:
                case 2:
                    myMoshakhasat.Band = 0;
                    break;

            }
            
            // The registration kind and the nationality are stored as raw combo indexes, starting
            // at 0.
            myMoshakhasat.SabteNam = comboBox_SabteNam.SelectedIndex;
            myMoshakhasat.MoadyName = textBox_MoadyName.Text.Trim();
            myMoshakhasat.Tabeiat = comboBox_Tabeiyat.SelectedIndex;
            myMoshakhasat.MobileNo = textBox_MobileNo.Text.Trim();


            // The file check comes after the fields are read, so a missing file still shows the
            // field errors first.
            if (!System.IO.File.Exists(textBox_TTMSFilePath.Text.Trim() + @"\TTMS.mdb"))
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \nلطفا مسیر فایل مربوطه را مشخص نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {
                AddcompanyName(myMoshakhasat);
                System.Windows.Forms.MessageBox.Show("عملیات انتقال اطلاعات صاحب نرم افزار با موفقیت ثبت شد");

            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("عملیات انتقال اطلاعات صاحب نرم افزار ثبت نشد" + "\n" + err.Message);
            }



        }

        private void TransferSahebeNarmafzar_Click(object sender, EventArgs e)
        {
            TransferSahebeNarmafzarProc();
        }

        /// <summary>
        /// Runs every transfer after one file check and a yes/no confirmation.
        /// </summary>
        private void TransferAllInfomation_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(textBox_TTMSFilePath.Text.Trim() + @"\TTMS.mdb"))
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \nلطفا مسیر فایل مربوطه را مشخص نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا انتخاب این گزینه تمامی فاکتور های خرید، فروش ، امتناع ، اسامی خریداران فاقد کد اقتصادی و اطلاعات صاحب نرم افزار ،  به دیسکت اداره داریی منتقل میشود\n\nآیا از ادامه عملیات مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Each procedure keeps its own checks and messages. A check that fails in one
                // procedure ends only that procedure, and the next call still runs. The owner
                // details go first, then the customer list, then TransferForoshProc and
                // TransferKharidProc.
                TransferSahebeNarmafzarProc();
                TransferCustomerNoEconomicCodeProc();
                TransferForoshProc();
                TransferKharidProc();
            }
        }


        #endregion

        /// <summary>
        /// Switches the form between an individual business (index 0) and a company (indexes 1 and
        /// 2). It shows or hides the band radio buttons and retitles the nationality, national
        /// code, name and manager labels. TransferSahebeNarmafzarProc sets Band by these same
        /// indexes.
        /// </summary>
        private void comboBox_TaxPayerTypeField_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(comboBox_TaxPayerTypeField.SelectedIndex)
            {
                case 0:
                    label_Band.Visible = true;
                    radioButton_BandeAlef.Visible = true;
                    radioButton_BandeB.Visible = true;

                    label_Tabeiat.Text = "تابعیت";
                    label_NationalCodeField.Text = "کد ملی";
                    label_CompanyNameField.Text = "نام بنگاه اقتصادی(مغازه)";
                    label_MoadyName.Text = "نام و نام خانوادگی مؤدی اصلی";
                    break;
                case 1:
                case 2:
                    label_Band.Visible = false;
                    radioButton_BandeAlef.Visible = false;
                    radioButton_BandeB.Visible = false;

                    label_Tabeiat.Text = "نوع شرکت";
                    label_NationalCodeField.Text = "شناسه ملی";
                    label_CompanyNameField.Text = "نام شخص حقوقی(شرکت)";
                    label_MoadyName.Text = "نام و نام خانوادگی مدیر عامل";
                    break;
            
            }
        }

        private void comboBox_Tabeiyat_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBox_EdareKolName_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Retitles the user-name box for the two registration kinds. The text typed there is saved
        /// as UserName either way.
        /// </summary>
        private void comboBox_SabteNam_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(comboBox_SabteNam.SelectedIndex)
            {
                case 0:
                    label_UserName.Text = "نام کاربری";
                    break;
                case 1:
                    label_UserName.Text = "کد رهگیری";
                    break;

            }
        }

        /// <summary>
        /// Fires only on a user's choice, not on a change made in code. It reloads
        /// comboBox_CityName with the cities of the selected state from the "City" table, shown by
        /// CityName and valued by CityCode.
        /// </summary>
        private void comboBox_EdareKolName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_EdareKolName.SelectedValue != null)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                Int32 SelectedProvinceCode = Convert.ToInt32(comboBox_EdareKolName.SelectedValue);

                ds = m_CityDA.FindAllCityOfState(SelectedProvinceCode);

                comboBox_CityName.DataSource = ds.Tables["City"];
                comboBox_CityName.DisplayMember = "CityName";
                comboBox_CityName.ValueMember = "CityCode";
                // SelectedValue is read after ValueMember is set, so it holds a CityCode, usually
                // that of the first city in the new list. Writing it to textBox_ShahrCode also
                // clears that box's error icon through textBox_ShahrCode_TextChanged.
                if (comboBox_CityName.SelectedValue != null)
                {
                    textBox_ShahrCode.Text = Convert.ToString(comboBox_CityName.SelectedValue);
                }
                ds = null;

            }

        }

        private void comboBox_CityName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the chosen city's CityCode into textBox_ShahrCode, the box the owner transfer
        /// parses as ShahrCode.
        /// </summary>
        private void comboBox_CityName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_CityName.SelectedValue != null)
            {
                textBox_ShahrCode.Text = Convert.ToString(comboBox_CityName.SelectedValue);
            }

        }

        /// <summary>
        /// These three handlers only clear an icon when text appears. Blanking a field again shows
        /// no icon until the next transfer attempt.
        /// </summary>
        private void textBox_CompanyNameField_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CompanyNameField.Text.Trim()!="")
            {
                errorProvider1.SetError(textBox_CompanyNameField, "");
            }
        }

        private void textBox_MoadyName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_MoadyName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_MoadyName, "");
            }
        }

        private void textBox_ShahrCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ShahrCode.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_ShahrCode, "");
            }
        }

        /// <summary>
        /// Enter moves focus through a fixed loop: year, company name, manager name, registration
        /// number, national code, mobile, fax, city code, address, postal code, phone, old economic
        /// number, new economic number, user name, and back to company name.
        /// </summary>
        private void textBox_AmalkardYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_CompanyNameField.Select();
            }
        }

        private void textBox_CompanyNameField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_MoadyName.Select();
            }
        }

        private void textBox_MoadyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_RegistrationNoField.Select();
            }
        }

        private void textBox_RegistrationNoField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_NationalCodeField.Select();
            }
        }

        private void textBox_NationalCodeField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_MobileNo.Select();
            }
        }

        private void textBox_MobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_FaxNoField.Select();
            }
        }

        private void textBox_FaxNoField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_ShahrCode.Select();
            }
        }

        private void textBox_ShahrCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Address.Select();
            }
        }

        private void textBox_Address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_PostalCodeField.Select();
            }
        }

        private void textBox_PostalCodeField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_TelNoField.Select();
            }
        }


        private void textBox_TelNoField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_OldEconomicNoField.Select();
            }
        }

        private void textBox_OldEconomicNoField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_NewEconomicNoField.Select();
            }
        }

        private void textBox_NewEconomicNoField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_UserName.Select();
            }
        }

        private void textBox_UserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_CompanyNameField.Select();
            }
        }

        /// <summary>
        /// Each two-box range (dates, number ranges, price range) sends Enter from its first box to
        /// its second, then from the second to the company name box.
        /// </summary>
        private void maskedEditBox_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                maskedEditBox_ToDate.Select();
            }
        }

        private void maskedEditBox_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_CompanyNameField.Select();
            }
        }

        private void textBox_KharidOrForoshFromNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_KharidOrForoshToNumber.Select();
            }
        }

        private void textBox_KharidOrForoshToNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_CompanyNameField.Select();
            }
        }

        private void textBox_TotalPriceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_TotalPriceTo.Select();
            }
        }

        private void textBox_TotalPriceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_CompanyNameField.Select();
            }
        }

        private void textBox_BarKharidOrBarForoshFromNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_BarKharidOrBarForoshToNumber.Select();
            }
        }

        private void textBox_BarKharidOrBarForoshToNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_CompanyNameField.Select();
            }
        }

        /// <summary>
        /// Closes the form. The transfer methods keep no open connection, so there is nothing to
        /// release here.
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the tooltip to the selected state's code from SelectedValue. With nothing selected,
        /// the tooltip is left as it was.
        /// </summary>
        private void comboBox_EdareKolName_MouseHover(object sender, EventArgs e)
        {
            if (comboBox_EdareKolName.SelectedValue != null)
            {
                Int32 SelectedExemptionType = Convert.ToInt32(comboBox_EdareKolName.SelectedValue);

                toolTip1.SetToolTip(comboBox_EdareKolName, " کد مالیاتی استان = " + SelectedExemptionType);
            }
        }

        /// <summary>
        /// Works like the state tooltip, showing the selected city's CityCode.
        /// </summary>
        private void comboBox_CityName_MouseHover(object sender, EventArgs e)
        {
            if (comboBox_CityName.SelectedValue != null)
            {
                Int32 SelectedExemptionType = Convert.ToInt32(comboBox_CityName.SelectedValue);

                toolTip1.SetToolTip(comboBox_CityName, " کد مالیاتی شهر = " + SelectedExemptionType);
            }
        }

    }
}
