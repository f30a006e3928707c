/*
 * Holds customer data-access methods that share one connection string, taken when the object is
 * built. They cover a checksum test for a ten-digit national number, two lookups that fill
 * DataSets, and the insert of a new customer. The insert runs a stored procedure and then, in the
 * same transaction, creates a Sarfasl account row for each non-empty debit or credit code. After
 * each account row it checks that no other row holds the same three codes, then adds the bank
 * accounts and commits. Each database method opens its own connection, shows errors in a message
 * box instead of throwing, and the insert reports failure by returning 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
namespace Telbelor
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Created afresh inside Insert, which uses it for the two template lookups and the
        /// duplicate-code checks; the other methods here leave it unset.
        /// </summary>
        Telbelor.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Every database method here builds its own SqlConnection from this string, and so does
        /// UpdateFirstBedBes.
        /// </summary>
        string _ConSTR;
        public CustomerDA()
        {
            // Copied from the splash form's static value when the object is constructed, so each
            // instance keeps the string that was current at that moment.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// ab'c becomes ab''c. Null stays null, and string concatenation turns that into an empty
        /// literal.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns true only for exactly ten digits whose last digit matches a check value computed
        /// from a weighted sum of the first nine.
        /// </summary>
        public bool ValidateNIN(string NIN)
        {
            // Receives the remainder of the weighted sum divided by 11.
            int a;
            int sum = 0;
            // Any input other than ten digits returns false before any arithmetic is done.
            bool RetVal = System.Text.RegularExpressions.Regex.IsMatch(NIN, "^\\d{10}$");
            if (RetVal)
            {
                // i runs from 2 to 10, so the digit index i-2 runs from 0 to 8 with weights 12-i
                // going from 10 down to 2. For 1234567891 the sum is
                // 1*10+2*9+3*8+4*7+5*6+6*5+7*4+8*3+9*2 = 210.
                for (int i = 2; i < 11; i++)
                {
                    char c = NIN[i - 2];
                    sum += int.Parse(c.ToString()) * (12 - i);
                }
                // For a sum of 210 the remainder a is 1.
                Math.DivRem(sum, 11, out a);
                int cn = int.Parse(NIN[9].ToString());
                // A remainder of 0 or 1 requires the check digit to equal it. For a remainder of 2
                // to 10 the check digit must be 11 minus the remainder, which falls between 1 and
                // 9. In the example a is 1 and the last digit is 1, so the number passes.
                if ((a == 0 && cn == 0) || (a == 1 && cn == 1) || (cn == (11 - a)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Criteria is placed verbatim between FROM Customer and ORDER BY. It must therefore be
        /// empty or a complete clause with its own leading space, and any values inside it must
        /// already be escaped by the caller.
        /// </summary>
        public DataSet FindAllCustomer(string Criteria)
        {
            DataSet RetVal = new DataSet();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    // TOP (100) PERCENT returns every matching row. FullName comes back under the
                    // alias CustomerName, which the ORDER BY sorts on.
                    command.CommandText = @" SELECT     TOP (100) PERCENT CustomerId, FullName AS CustomerName " +
                                            " FROM         Customer " + Criteria + @" ORDER BY CustomerName";
                    command.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            // A CommandTimeout of 0 lets the fill wait without any time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(RetVal, "Customer");
                        }
                    }
                    catch (System.Exception ex) { MsgBox.ShowMessage(0, ex.Message,"خطا  ","تائید","","",MessageBoxButtons.OK,MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
            // After a failure the error has already been shown, and the DataSet comes back empty
            // or partly filled rather than null.
            return RetVal;
        }
        /// <summary>
        /// Fills a table named Sarfasl with account rows whose column code is 103 or 401, that have
        /// a Moien code, no Tafzili code, and a null or empty Description.
        /// </summary>
        public DataSet FindAllCustomerMoienSarfasl()
        {
            DataSet RetVal = new DataSet();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // AND binds tighter than OR in SQL, so the WHERE clause reads as two complete
                    // groups, one for each column code, and the result is ordered by SarfaslCode.
                    command.CommandText = @" SELECT     TOP (100) PERCENT SarfaslId, SarfaslName "+
                                               " FROM         dbo.Sarfasl " +
                                                @" WHERE     (Col_Code = '103') AND (Moien_Code <> '') AND (Tafzili_Code = '') AND (ISNULL(Description, '') = '')
                                                OR 
                                                         (Col_Code = '401') AND (Moien_Code <> '') AND (Tafzili_Code = '') AND (ISNULL(Description, '') = '') " +
                                                " ORDER BY SarfaslCode ";
                    command.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(RetVal, "Sarfasl");
                        }
                    }
                    catch (System.Exception ex) { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Returns the new customer's id. It returns 0 when any step fails or a concurrent
        /// duplicate account code is found, and also when the procedure's scalar result is null,
        /// since Convert.ToInt32 turns null into 0.
        /// </summary>
        public int Insert(CustomerData CustData)
        {
            int RetVal = 0;
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            Telbelor.DA.CustomerRFIDDA m_CustomerRFIDDA = new CustomerRFIDDA();
            // The 103 and 401 accounts serve as templates: their group ids and expense centre are
            // copied onto the debit and credit rows created below. They are read before the
            // transaction starts. If one is null, the first use of it throws inside the
            // transaction and the insert rolls back to 0.
            Telbelor.Model.Data.SarfaslDATA sarBed = m_SarfaslDA.GetSarfaslByCode("103");
            Telbelor.Model.Data.SarfaslDATA sarBes = m_SarfaslDA.GetSarfaslByCode("401");
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.StoredProcedure;
                    // Without a picture the procedure InsertToCustomer runs. With a picture
                    // InsertToCustomer2 runs, and the extra @Picture parameter is added after the
                    // others.
                    if (CustData.Picture == null)
                    {
                        command.CommandText = "InsertToCustomer";
                    }
                    else
                    {
                        command.CommandText = "InsertToCustomer2";
                    }
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerCode", CustData.CustomerCode);
                    command.Parameters.AddWithValue("@FirstName", CustData.FirstName);
                    command.Parameters.AddWithValue("@LastName", CustData.LastName);
                    command.Parameters.AddWithValue("@FullName", CustData.FullName);
                    command.Parameters.AddWithValue("@Col_Code_Bed", CustData.Col_Code_Bed);
                    command.Parameters.AddWithValue("@Moien_Code_Bed", CustData.Moien_Code_Bed);
                    command.Parameters.AddWithValue("@Tafzili_Code_Bed", CustData.Tafzili_Code_Bed);
                    command.Parameters.AddWithValue("@Col_Code_Bes", CustData.Col_Code_Bes);
                    command.Parameters.AddWithValue("@Moien_Code_Bes", CustData.Moien_Code_Bes);
                    command.Parameters.AddWithValue("@Tafzili_Code_Bes", CustData.Tafzili_Code_Bes);
                    command.Parameters.AddWithValue("@Address", CustData.Address);
                    command.Parameters.AddWithValue("@OfficeTel", CustData.OfficeTel);
                    command.Parameters.AddWithValue("@OfficeMobile", CustData.OfficeMobile);
                    command.Parameters.AddWithValue("@Description", CustData.Description);
                    command.Parameters.AddWithValue("@AliasName", CustData.AliasName);
                    command.Parameters.AddWithValue("@EconomoicCode", CustData.EconomicCode);
                    command.Parameters.AddWithValue("@ContactDate", CustData.ContactDate);
                    command.Parameters.AddWithValue("@NationCode", CustData.NationCode);
                    command.Parameters.AddWithValue("@FaxNo", CustData.FaxNo);
                    command.Parameters.AddWithValue("@Email", CustData.Email);
                    command.Parameters.AddWithValue("@WebSite", CustData.WebSite);
                    command.Parameters.AddWithValue("@ConnectCustName", CustData.ConnectCustName);
                    command.Parameters.AddWithValue("@ConnectCustTel", CustData.ConnectCustTel);
                    command.Parameters.AddWithValue("@ConnectCustMobile", CustData.ConnectCustMobile);
                    command.Parameters.AddWithValue("@TakhfifPersent", CustData.TakhfifPersent);
                    command.Parameters.AddWithValue("@MohlatTasviyeh", CustData.MohlatTasviyeh);
                    command.Parameters.AddWithValue("@Etebar", CustData.Etebar);
                    command.Parameters.AddWithValue("@FactOutOfEtebar", CustData.FactOutOfEtebar);
                    command.Parameters.AddWithValue("@SumTakhfif", CustData.SumTakhfif);
                    command.Parameters.AddWithValue("@FirstBedBes", CustData.FirstBedBes);
                    command.Parameters.AddWithValue("@IsActive", CustData.IsActive);
                    command.Parameters.AddWithValue("@Kharid", CustData.Kharid);
                    command.Parameters.AddWithValue("@Foroosh", CustData.Foroosh);
                    command.Parameters.AddWithValue("@Personel", CustData.Personel);
                    command.Parameters.AddWithValue("@Vaseteh", CustData.Vaseteh);
                    command.Parameters.AddWithValue("@Porsant", CustData.Porsant);
                    command.Parameters.AddWithValue("@VasetehCode", CustData.VasetehCode);
                    command.Parameters.AddWithValue("@VasetehPorsant", CustData.VasetehPorsant);
                    command.Parameters.AddWithValue("@InBlackList", CustData.InBlackList);
                    command.Parameters.AddWithValue("@SellTypeId", CustData.SellTypeId);
                    command.Parameters.AddWithValue("@NoNesieh", CustData.NoNesieh);
                    command.Parameters.AddWithValue("@SendSms", CustData.SendSms);
                    command.Parameters.AddWithValue("@ActiveRamz", CustData.ActiveRamz);
                    command.Parameters.AddWithValue("@CustomerRamz", CustData.CustomerRamz);
                    command.Parameters.AddWithValue("@UseSMSTankYou", CustData.UseSMSTankYou);
                    command.Parameters.AddWithValue("@PrintCode", CustData.PrintCode);
                    command.Parameters.AddWithValue("@PrintAddress", CustData.PrintAddress);
                    command.Parameters.AddWithValue("@SmsToMobileJanebi", CustData.SmsToMobileJanebi);
                    // RemoteOrderRamz is passed through EncryptionDA.Encrypt with a fixed key
                    // before storage, so the column holds the encrypted form and anything reading
                    // it needs the matching decryption.
                    command.Parameters.AddWithValue("@RemoteOrderRamz", DA.EncryptionDA.Encrypt(CustData.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER"));
                    command.Parameters.AddWithValue("@IsMalek", CustData.IsMalek);
                    command.Parameters.AddWithValue("@IsSaken", CustData.IsSaken);
                    command.Parameters.AddWithValue("@MalekId", CustData.MalekId);
                    command.Parameters.AddWithValue("@CodePosti", CustData.CodePosti);
                    command.Parameters.AddWithValue("@PriceByLastKharid", CustData.PriceByLastKharid);
                    command.Parameters.AddWithValue("@Job", CustData.Job);
                    command.Parameters.AddWithValue("@MasirId", CustData.MasirId);
                    command.Parameters.AddWithValue("@RegionId", CustData.RegionId);
                    command.Parameters.AddWithValue("@Reserve1", CustData.Reserve1);
                    command.Parameters.AddWithValue("@Reserve2", CustData.Reserve2);
                    command.Parameters.AddWithValue("@Reserve3", CustData.Reserve3);
                    command.Parameters.AddWithValue("@Reserve4", CustData.Reserve4);
                    command.Parameters.AddWithValue("@Melliyat", CustData.Melliyat);
                    command.Parameters.AddWithValue("@CityCode", CustData.CityCode);
                    command.Parameters.AddWithValue("@ShakhsType", CustData.ShakhsType);
                    command.Parameters.AddWithValue("@KharidarType", CustData.KharidarType);
                    command.Parameters.AddWithValue("@ForoshandehType", CustData.ForoshandehType);
                    command.Parameters.AddWithValue("@Col_Code_BesInMarkaz", CustData.Col_Code_BesInMarkaz);
                    command.Parameters.AddWithValue("@Moien_Code_BesInMarkaz", CustData.Moien_Code_BesInMarkaz);
                    command.Parameters.AddWithValue("@Tafzili_Code_BesInMarkaz", CustData.Tafzili_Code_BesInMarkaz);
                    command.Parameters.AddWithValue("@CustomerGroupId", CustData.CustomerGroupId);
                    command.Parameters.AddWithValue("@CustomerWorkTypeId", CustData.CustomerWorkTypeId);
                    command.Parameters.AddWithValue("@CustomerWorkId", CustData.CustomerWorkId);
                    command.Parameters.AddWithValue("@PakhshCenterId", CustData.PakhshCenterId);
                    command.Parameters.AddWithValue("@PakhshZoneId", CustData.PakhshZoneId);
                    command.Parameters.AddWithValue("@Mobile2", CustData.Mobile2);
                    command.Parameters.AddWithValue("@Mobile3", CustData.Mobile3);
                    command.Parameters.AddWithValue("@VasetehGroupId", CustData.VasetehGroupId);
                    if (CustData.Picture != null)
                    {
                        // Typed explicitly as VarBinary for the image bytes. It exists only when
                        // InsertToCustomer2 was chosen above.
                        command.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = CustData.Picture;
                    }
                    try
                    {
                        connection.Open();
                        // The procedure, both account rows and the bank accounts share this
                        // transaction, so a failure at any step also undoes the customer row.
                        using (SqlTransaction transaction = connection.BeginTransaction())
                        {
                            command.Transaction = transaction;
                            try
                            {

                                // The procedure's scalar result is taken as the new CustomerId. It
                                // becomes the Description of each account row and the CustomerId
                                // of each bank account row.
                                RetVal = System.Convert.ToInt32(command.ExecuteScalar());

                                // A debit account row is created only when a debit column code is
                                // supplied; an empty code skips this block entirely.
                                if (CustData.Col_Code_Bed != "")
                                {
                                    using (SqlCommand tbl_command = new SqlCommand("", connection))
                                    {

                                        tbl_command.Transaction = transaction;

                                        tbl_command.Connection = connection;

                                        tbl_command.CommandType = CommandType.Text;
                                        tbl_command.CommandText = "Insert Into Sarfasl (Col_Code,Moien_Code,Tafzili_Code,SarfaslCode,SarfaslName,Eccense_GroupId,GroupsId,CanDelete,Mandeh,Description,ExpenseCenterId) "
                                                                    + "Values (@Col_Code,@Moien_Code,@Tafzili_Code,@SarfaslCode,@SarfaslName,@Eccense_GroupId,@GroupsId,@CanDelete,@Mandeh,@Description,@ExpenseCenterId)";
                                        tbl_command.Parameters.Clear();
                                        tbl_command.Parameters.AddWithValue("@Col_Code", CustData.Col_Code_Bed);
                                        tbl_command.Parameters.AddWithValue("@Moien_Code", CustData.Moien_Code_Bed);
                                        tbl_command.Parameters.AddWithValue("@Tafzili_Code", CustData.Tafzili_Code_Bed);
                                        // SarfaslCode is the three codes joined as text; for
                                        // example 103, 01 and 0005 give 103010005.
                                        tbl_command.Parameters.AddWithValue("@sarfaslCode", CustData.Col_Code_Bed + CustData.Moien_Code_Bed + CustData.Tafzili_Code_Bed);
                                        tbl_command.Parameters.AddWithValue("@sarfaslName", CustData.FirstName + " " + CustData.LastName);
                                        tbl_command.Parameters.AddWithValue("@Eccense_GroupId", sarBed.Eccense_GroupId);
                                        tbl_command.Parameters.AddWithValue("@GroupsId", sarBed.GroupsId);
                                        tbl_command.Parameters.AddWithValue("@CanDelete", 1);
                                        // The signed opening balance FirstBedBes becomes the
                                        // account's Mandeh, and the new customer id goes into
                                        // Description.
                                        tbl_command.Parameters.AddWithValue("@Mandeh", CustData.FirstBedBes);
                                        tbl_command.Parameters.AddWithValue("@Description", RetVal);
                                        tbl_command.Parameters.AddWithValue("@ExpenseCenterId", sarBed.ExpenseCenterId);
                                        tbl_command.ExecuteNonQuery();
                                        // ******************* برای رفع مشکل تکرار کد طرف حساب همزمان *****************//

                                        //اگر برای کد طرف حساب جدید یک رکرد بیشتر از یک برگشت داده شد
                                        IList<Model.DTO.SarfaslDTO> dt = m_SarfaslDA.FindDTO(" Where (dbo.Sarfasl.Col_Code='" + SqlLiteral(CustData.Col_Code_Bed) + @"') AND ( dbo.Sarfasl.Moien_Code='" + SqlLiteral(CustData.Moien_Code_Bed) + @"') AND ( dbo.Sarfasl.Tafzili_Code='" + SqlLiteral(CustData.Tafzili_Code_Bed) + @"')", tbl_command);
                                        // Finding more than one row with these three codes is
                                        // treated as another user creating the same account at the
                                        // same time. Everything is rolled back, 0 is returned, and
                                        // the user is asked to define the party again.
                                        if (dt.Count > 1)
                                        {
                                            RetVal = 0;
                                            // The rollback and early return skip the commit below.
                                            // The using blocks still dispose of the command, the
                                            // transaction and the connection.
                                            transaction.Rollback();
                                            MsgBox.ShowMessage(0, "کاربر گرامی : \n\nبه علت ورود همزمان با کاربر دیگر ، عملیات شما لغو گردید، \nلطفا طرف حساب را دوباره تعریف نمایید", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            return RetVal;
                                        }
                                    }
                                }
                                // The credit side mirrors the debit side but takes its codes from
                                // the _Bes fields and its group ids and expense centre from the
                                // 401 template. A customer with both codes gets two account rows.
                                if (CustData.Col_Code_Bes != "")
                                {
                                    using (SqlCommand tbl_command = new SqlCommand("", connection))
                                    {
                                        tbl_command.Transaction = transaction;

                                        tbl_command.Connection = connection;

                                        tbl_command.CommandType = CommandType.Text;
                                        tbl_command.CommandText = "Insert Into Sarfasl (Col_Code,Moien_Code,Tafzili_Code,SarfaslCode,SarfaslName,Eccense_GroupId,GroupsId,CanDelete,Mandeh,Description,ExpenseCenterId) "
                                                                    + "Values (@Col_Code,@Moien_Code,@Tafzili_Code,@SarfaslCode,@SarfaslName,@Eccense_GroupId,@GroupsId,@CanDelete,@Mandeh,@Description,@ExpenseCenterId)";
                                        tbl_command.Parameters.Clear();
                                        tbl_command.Parameters.AddWithValue("@Col_Code", CustData.Col_Code_Bes);
                                        tbl_command.Parameters.AddWithValue("@Moien_Code", CustData.Moien_Code_Bes);
                                        tbl_command.Parameters.AddWithValue("@Tafzili_Code", CustData.Tafzili_Code_Bes);
                                        tbl_command.Parameters.AddWithValue("@sarfaslCode", CustData.Col_Code_Bes + CustData.Moien_Code_Bes + CustData.Tafzili_Code_Bes);
                                        tbl_command.Parameters.AddWithValue("@sarfaslName", CustData.FirstName + " " + CustData.LastName);
                                        tbl_command.Parameters.AddWithValue("@Eccense_GroupId", sarBes.Eccense_GroupId);
                                        tbl_command.Parameters.AddWithValue("@GroupsId", sarBes.GroupsId);
                                        tbl_command.Parameters.AddWithValue("@CanDelete", 1);
                                        // Both account rows receive the same signed FirstBedBes as
                                        // Mandeh.
                                        tbl_command.Parameters.AddWithValue("@Mandeh", CustData.FirstBedBes);
                                        tbl_command.Parameters.AddWithValue("@Description", RetVal);
                                        tbl_command.Parameters.AddWithValue("@ExpenseCenterId", sarBes.ExpenseCenterId);
                                        tbl_command.ExecuteNonQuery();
                                        // ******************* برای رفع مشکل تکرار کد طرف حساب همزمان *****************//

                                        //اگر برای کد طرف حساب جدید یک رکرد بیشتر از یک برگشت داده شد
                                        IList<Model.DTO.SarfaslDTO> dt = m_SarfaslDA.FindDTO(" Where (dbo.Sarfasl.Col_Code='" + SqlLiteral(CustData.Col_Code_Bes) + @"') AND ( dbo.Sarfasl.Moien_Code='" + SqlLiteral(CustData.Moien_Code_Bes) + @"') AND ( dbo.Sarfasl.Tafzili_Code='" + SqlLiteral(CustData.Tafzili_Code_Bes) + @"')", tbl_command);
                                        if (dt.Count > 1)
                                        {
                                            RetVal = 0;
                                            transaction.Rollback();
                                            MsgBox.ShowMessage(0, "کاربر گرامی : \n\nبه علت ورود همزمان با کاربر دیگر ، عملیات شما لغو گردید، \nلطفا طرف حساب را دوباره تعریف نمایید", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            return RetVal;
                                        }
                                    }
                                }
                                // Bank accounts are inserted last, with one reused command whose
                                // parameters are cleared on every pass.
                                using (SqlCommand command2 = new SqlCommand())
                                {
                                    command2.Transaction = transaction;

                                    command2.Connection = connection;

                                    command2.CommandType = CommandType.Text;
                                    command2.CommandText = "Insert into BankAccounts (BankId,BranchName,BranchNumber,CustomerId,AccountNumber,Jari_Hasaneh,CartNumber" +
                                                           ",SahebHesab) Values(@BankId,@BranchName,@BranchNumber,@CustomerId,@AccountNumber,@Jari_Hasaneh,@CartNumber" +
                                                           ",@SahebHesab)";

                                    // An empty CustBankAccount list inserts nothing, and the
                                    // transaction still commits.
                                    for (int i = 0; i < CustData.CustBankAccount.Count; i++)
                                    {
                                        command2.Parameters.Clear();
                                        command2.Parameters.AddWithValue("@BankId", CustData.CustBankAccount[i].BankId);
                                        command2.Parameters.AddWithValue("@CustomerId", RetVal);
                                        command2.Parameters.AddWithValue("@BranchName", CustData.CustBankAccount[i].BranchName);
                                        command2.Parameters.AddWithValue("@BranchNumber", CustData.CustBankAccount[i].BranchNumber);
                                        command2.Parameters.AddWithValue("@AccountNumber", CustData.CustBankAccount[i].AccountNumber);
                                        command2.Parameters.AddWithValue("@Jari_Hasaneh", CustData.CustBankAccount[i].Jari_Hasaneh);
                                        command2.Parameters.AddWithValue("@CartNumber", CustData.CustBankAccount[i].CartNumber);
                                        command2.Parameters.AddWithValue("@SahebHesab", CustData.CustBankAccount[i].SahebHesab);
                                        command2.ExecuteNonQuery();
                                    }
                                    // This is the only commit. It is reached only when no
                                    // duplicate check fired and no statement threw.
                                    transaction.Commit();
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // Any exception in the transactional steps resets the result to 0
                                // before the rollback and the message.
                                RetVal = 0;
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    catch (System.Exception ex)
                    {

                        // Reached when opening the connection or starting the transaction fails,
                        // or when a rollback itself throws. In each of these cases the result is
                        // already 0.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Holds a new id only after a successful commit.
            return RetVal;
        }
    }
}
