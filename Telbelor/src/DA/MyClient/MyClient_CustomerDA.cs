/*
 * Copies customer records into the Customer table of whatever database the constructor's
 * connection string names. ExistCustomerId reports whether an id is already present, so a caller
 * can choose between Update and Insert. Update overwrites every listed column of that id's row,
 * while Insert adds a row that keeps the given CustomerId by turning IDENTITY_INSERT on around the
 * statement. Each method opens and disposes its own connection, so calls are independent and share
 * no transaction. Failures never propagate: they are shown in a message box, ExistCustomerId then
 * answers false, and Update and Insert return the exception message, with an empty string meaning
 * success.
 */
using System;
using System.Data.SqlClient;
using System.Data;


namespace Telbelor.DA.MyClient
{
    public class MyClient_CustomerDA
    {
        /// <summary>
        /// Kept exactly as passed in and used for every call, so one instance always targets the
        /// same database.
        /// </summary>
        private string _ConSTR;
        public MyClient_CustomerDA(string Constr)
        {
            _ConSTR = Constr;
        }

        /// <summary>
        /// True when the SELECT returns at least one row for the id. For example, with 42 present
        /// the reader has a row and the result is true; with 42 absent the reader is empty and the
        /// result is false.
        /// </summary>
        public bool ExistCustomerId(int CustomerId)
        {
            // Starts false, so the only way to true is a row found by the query.
            bool Result = false;
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = TheConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Selects only the key column, since the method needs nothing beyond whether a
                    // row exists.
                    theCommand.CommandText = "SELECT     CustomerId    FROM         dbo.Customer  where (CustomerId=@CustomerId )";


                    theCommand.Parameters.Clear();
                    // The id goes in as a parameter, so it is sent as a value rather than spliced
                    // into the SQL text.
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        // The connection opens inside the try, so an unreachable server is
                        // reported the same way as a failed query: a message box and false.
                        TheConnection.Open();

                        using (SqlDataReader TheReader = theCommand.ExecuteReader())
                        {
                            //	فقط در صورت وجود داشتن سطر اول آن بخوان اگر پرم آن نال نباشد  
                            TheReader.Read();
                            // HasRows reflects whether the result set holds any row at all,
                            // independent of the Read call above, so the answer is the same
                            // whether or not Read advanced.
                            if (TheReader.HasRows)
                                Result = true;
                        }
                    }
                    catch (Exception Exp)
                    {
                        // A failed query also yields false, the same answer as a missing id.
                        Result = false;
                        System.Windows.Forms.MessageBox.Show(Exp.Message);
                    }

                }
            }
            return Result;
        }
        /// <summary>
        /// Sets every listed column of the row whose CustomerId matches to the values in the data
        /// object; the id itself is used only in the WHERE clause and is never changed. An id with
        /// no row updates nothing and still returns an empty string, the same as success.
        /// </summary>
        public string Update(Telbelor.Model.Data.MyClient.MyClient_CustomerDATA MyLocal_CustomerDATA)
        {
            // Empty string is the success value; the catch replaces it with the exception's
            // message.
            string ReturnResult = "";
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = TheConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Every @name in this text needs a matching AddWithValue below, or the server
                    // rejects the statement for an undeclared variable, so adding a column means
                    // editing both places.
                    theCommand.CommandText = "update Customer " +
                                            " set CustomerCode=@CustomerCode," +
                                            "FirstName=@FirstName,LastName=@LastName ,FullName=@FullName," +
                                            "Col_Code_Bed=@Col_Code_Bed,Moien_Code_Bed=@Moien_Code_Bed,Tafzili_Code_Bed=@Tafzili_Code_Bed," +
                                            "Col_Code_Bes=@Col_Code_Bes,Moien_Code_Bes=@Moien_Code_Bes,Tafzili_Code_Bes=@Tafzili_Code_Bes," +
                                            "OfficeTel=@OfficeTel,OfficeMobile=@OfficeMobile,Address=@Address,Description=@Description," +
                                            "AliasName=@AliasName,EconomicCode=@EconomicCode,NationCode=@NationCode,FaxNo=@FaxNo,Email=@Email,WebSite=@WebSite " +
                                            ",TakhfifPersent=@TakhfifPersent,Etebar=@Etebar,FactOutOfEtebar=@FactOutOfEtebar,IsActive=@IsActive,Kharid=@Kharid " +
                                            ",Foroosh=@Foroosh,Personel=@Personel,Vaseteh=@Vaseteh,Porsant=@Porsant,VasetehCode=@VasetehCode " +
                                            ",VasetehPorsant=@VasetehPorsant,InBlackList=@InBlackList,SellTypeId=@SellTypeId,NoNesieh=@NoNesieh,SendSms=@SendSms " +
                                            ",UseSMSTankYou=@UseSMSTankYou,SmsToMobileJanebi=@SmsToMobileJanebi,CodePosti=@CodePosti,PriceByLastKharid=@PriceByLastKharid " +
                                            " where (CustomerId=@CustomerId )";


                    // Parameters bind by name, so their order here need not follow the SET list.
                    // Description, for instance, is added before OfficeTel although it comes after
                    // Address in the SQL.
                    theCommand.Parameters.Clear();
                    // AddWithValue infers each SQL type from the .NET type of the property, so a
                    // property's type decides how the column receives its value.
                    theCommand.Parameters.AddWithValue("@CustomerCode", MyLocal_CustomerDATA.CustomerCode);
                    theCommand.Parameters.AddWithValue("@FirstName", MyLocal_CustomerDATA.FirstName);
                    theCommand.Parameters.AddWithValue("@LastName", MyLocal_CustomerDATA.LastName);
                    theCommand.Parameters.AddWithValue("@FullName", MyLocal_CustomerDATA.FullName);
                    theCommand.Parameters.AddWithValue("@Col_Code_Bed", MyLocal_CustomerDATA.Col_Code_Bed);
                    theCommand.Parameters.AddWithValue("@Moien_Code_Bed", MyLocal_CustomerDATA.Moien_Code_Bed);
                    theCommand.Parameters.AddWithValue("@Tafzili_Code_Bed", MyLocal_CustomerDATA.Tafzili_Code_Bed);
                    theCommand.Parameters.AddWithValue("@Col_Code_Bes", MyLocal_CustomerDATA.Col_Code_Bes);
                    theCommand.Parameters.AddWithValue("@Moien_Code_Bes", MyLocal_CustomerDATA.Moien_Code_Bes);
                    theCommand.Parameters.AddWithValue("@Tafzili_Code_Bes", MyLocal_CustomerDATA.Tafzili_Code_Bes);
                    theCommand.Parameters.AddWithValue("@Description", MyLocal_CustomerDATA.Description);
                    theCommand.Parameters.AddWithValue("@OfficeTel", MyLocal_CustomerDATA.OfficeTel);
                    theCommand.Parameters.AddWithValue("@OfficeMobile", MyLocal_CustomerDATA.OfficeMobile);
                    theCommand.Parameters.AddWithValue("@Address", MyLocal_CustomerDATA.Address);
                    theCommand.Parameters.AddWithValue("@AliasName", MyLocal_CustomerDATA.AliasName);
                    theCommand.Parameters.AddWithValue("@EconomicCode", MyLocal_CustomerDATA.EconomicCode);
                    theCommand.Parameters.AddWithValue("@NationCode", MyLocal_CustomerDATA.NationCode);
                    theCommand.Parameters.AddWithValue("@FaxNo", MyLocal_CustomerDATA.FaxNo);
                    theCommand.Parameters.AddWithValue("@Email", MyLocal_CustomerDATA.Email);
                    theCommand.Parameters.AddWithValue("@WebSite", MyLocal_CustomerDATA.WebSite);
                    theCommand.Parameters.AddWithValue("@TakhfifPersent", MyLocal_CustomerDATA.TakhfifPersent);
                    theCommand.Parameters.AddWithValue("@Etebar", MyLocal_CustomerDATA.Etebar);
                    theCommand.Parameters.AddWithValue("@FactOutOfEtebar", MyLocal_CustomerDATA.FactOutOfEtebar);
                    theCommand.Parameters.AddWithValue("@IsActive", MyLocal_CustomerDATA.IsActive);
                    theCommand.Parameters.AddWithValue("@Kharid", MyLocal_CustomerDATA.Kharid);
                    theCommand.Parameters.AddWithValue("@Foroosh", MyLocal_CustomerDATA.Foroosh);
                    theCommand.Parameters.AddWithValue("@Personel", MyLocal_CustomerDATA.Personel);
                    theCommand.Parameters.AddWithValue("@Vaseteh", MyLocal_CustomerDATA.Vaseteh);
                    theCommand.Parameters.AddWithValue("@Porsant", MyLocal_CustomerDATA.Porsant);
                    theCommand.Parameters.AddWithValue("@VasetehCode", MyLocal_CustomerDATA.VasetehCode);
                    theCommand.Parameters.AddWithValue("@VasetehPorsant", MyLocal_CustomerDATA.VasetehPorsant);
                    theCommand.Parameters.AddWithValue("@InBlackList", MyLocal_CustomerDATA.InBlackList);
                    theCommand.Parameters.AddWithValue("@SellTypeId", MyLocal_CustomerDATA.SellTypeId);
                    theCommand.Parameters.AddWithValue("@NoNesieh", MyLocal_CustomerDATA.NoNesieh);
                    theCommand.Parameters.AddWithValue("@SendSms", MyLocal_CustomerDATA.SendSms);
                    theCommand.Parameters.AddWithValue("@UseSMSTankYou", MyLocal_CustomerDATA.UseSMSTankYou);
                    theCommand.Parameters.AddWithValue("@SmsToMobileJanebi", MyLocal_CustomerDATA.SmsToMobileJanebi);
                    theCommand.Parameters.AddWithValue("@CodePosti", MyLocal_CustomerDATA.CodePosti);
                    theCommand.Parameters.AddWithValue("@PriceByLastKharid", MyLocal_CustomerDATA.PriceByLastKharid);
                    theCommand.Parameters.AddWithValue("@CustomerId", MyLocal_CustomerDATA.CustomerId);

                    try
                    {
                        TheConnection.Open();
                        // The affected-row count is discarded, so success means only that no
                        // exception was raised.
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception Exp)
                    {
                        // Failure is reported two ways, in the return value and in a message box.
                        // Since the UPDATE is a single statement, the row is left as it was.
                        ReturnResult = Exp.Message;
                        System.Windows.Forms.MessageBox.Show(Exp.Message);

                    }

                }
            }
            return ReturnResult;

        }
        /// <summary>
        /// Adds a row with the caller's CustomerId instead of letting the identity column assign
        /// one, so the id stays equal to the one in the data object. Any failure comes back as the
        /// exception message.
        /// </summary>
        public string Insert(Telbelor.Model.Data.MyClient.MyClient_CustomerDATA MyLocal_CustomerDATA)
        {
            string ReturnResult = "";
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    // The command is bound to this call's own connection, which the using block
                    // closes even after an exception.
                    theCommand.Connection = TheConnection;
                    theCommand.CommandType = CommandType.Text;
                    // IDENTITY_INSERT applies per session, so both SET statements travel in the
                    // same batch and connection as the INSERT. While it is on, SQL Server requires
                    // an explicit column list naming the identity column, which is why CustomerId
                    // is listed first.
                    theCommand.CommandText = " SET IDENTITY_INSERT dbo.Customer ON " +
                        " Insert Into Customer (CustomerId, CustomerCode,FirstName,LastName,FullName,Col_Code_Bed,Moien_Code_Bed " +
                        " ,Tafzili_Code_Bed,Col_Code_Bes,Moien_Code_Bes,Tafzili_Code_Bes " +
                        " ,Description,OfficeTel,OfficeMobile,Address,AliasName,EconomicCode " +
                        " ,NationCode,FaxNo,Email,WebSite,TakhfifPersent,Etebar,FactOutOfEtebar " +
                        " ,IsActive,Kharid,Foroosh,Personel,Vaseteh,Porsant,VasetehCode,VasetehPorsant " +
                        " ,InBlackList,SellTypeId,NoNesieh,SendSms,UseSMSTankYou,SmsToMobileJanebi " +
                        " ,CodePosti,PriceByLastKharid)" +
                        "       values     (@CustomerId,@CustomerCode, @FirstName,@LastName,@FullName,@Col_Code_Bed,@Moien_Code_Bed " +
                        " ,@Tafzili_Code_Bed,@Col_Code_Bes,@Moien_Code_Bes,@Tafzili_Code_Bes " +
                        " ,@Description,@OfficeTel,@OfficeMobile,@Address,@AliasName,@EconomicCode " +
                        " ,@NationCode,@FaxNo,@Email,@WebSite,@TakhfifPersent,@Etebar,@FactOutOfEtebar " +
                        " ,@IsActive,@Kharid,@Foroosh,@Personel,@Vaseteh,@Porsant,@VasetehCode,@VasetehPorsant " +
                        " ,@InBlackList,@SellTypeId,@NoNesieh,@SendSms,@UseSMSTankYou,@SmsToMobileJanebi " +
                        " ,@CodePosti,@PriceByLastKharid)" +
                         "         SET IDENTITY_INSERT dbo.Customer OFF";


                    // The parameters mirror the INSERT column list name for name. @CustomerId is
                    // included because here, unlike in Update, the id is a value written rather
                    // than a filter.
                    theCommand.Parameters.Clear();
                    // CustomerId comes first to match the column list, though name-based binding
                    // would work in any order.
                    theCommand.Parameters.AddWithValue("@CustomerId", MyLocal_CustomerDATA.CustomerId);
                    theCommand.Parameters.AddWithValue("@CustomerCode", MyLocal_CustomerDATA.CustomerCode);
                    theCommand.Parameters.AddWithValue("@FirstName", MyLocal_CustomerDATA.FirstName);
                    theCommand.Parameters.AddWithValue("@LastName", MyLocal_CustomerDATA.LastName);
                    theCommand.Parameters.AddWithValue("@FullName", MyLocal_CustomerDATA.FullName);
                    theCommand.Parameters.AddWithValue("@Col_Code_Bed", MyLocal_CustomerDATA.Col_Code_Bed);
                    theCommand.Parameters.AddWithValue("@Moien_Code_Bed", MyLocal_CustomerDATA.Moien_Code_Bed);
                    theCommand.Parameters.AddWithValue("@Tafzili_Code_Bed", MyLocal_CustomerDATA.Tafzili_Code_Bed);
                    theCommand.Parameters.AddWithValue("@Col_Code_Bes", MyLocal_CustomerDATA.Col_Code_Bes);
                    theCommand.Parameters.AddWithValue("@Moien_Code_Bes", MyLocal_CustomerDATA.Moien_Code_Bes);
                    theCommand.Parameters.AddWithValue("@Tafzili_Code_Bes", MyLocal_CustomerDATA.Tafzili_Code_Bes);
                    theCommand.Parameters.AddWithValue("@Description", MyLocal_CustomerDATA.Description);
                    theCommand.Parameters.AddWithValue("@OfficeTel", MyLocal_CustomerDATA.OfficeTel);
                    theCommand.Parameters.AddWithValue("@OfficeMobile", MyLocal_CustomerDATA.OfficeMobile);
                    theCommand.Parameters.AddWithValue("@Address", MyLocal_CustomerDATA.Address);
                    theCommand.Parameters.AddWithValue("@AliasName", MyLocal_CustomerDATA.AliasName);
                    theCommand.Parameters.AddWithValue("@EconomicCode", MyLocal_CustomerDATA.EconomicCode);
                    theCommand.Parameters.AddWithValue("@NationCode", MyLocal_CustomerDATA.NationCode);
                    theCommand.Parameters.AddWithValue("@FaxNo", MyLocal_CustomerDATA.FaxNo);
                    theCommand.Parameters.AddWithValue("@Email", MyLocal_CustomerDATA.Email);
                    theCommand.Parameters.AddWithValue("@WebSite", MyLocal_CustomerDATA.WebSite);
                    theCommand.Parameters.AddWithValue("@TakhfifPersent", MyLocal_CustomerDATA.TakhfifPersent);
                    theCommand.Parameters.AddWithValue("@Etebar", MyLocal_CustomerDATA.Etebar);
                    theCommand.Parameters.AddWithValue("@FactOutOfEtebar", MyLocal_CustomerDATA.FactOutOfEtebar);
                    theCommand.Parameters.AddWithValue("@IsActive", MyLocal_CustomerDATA.IsActive);
                    theCommand.Parameters.AddWithValue("@Kharid", MyLocal_CustomerDATA.Kharid);
                    theCommand.Parameters.AddWithValue("@Foroosh", MyLocal_CustomerDATA.Foroosh);
                    theCommand.Parameters.AddWithValue("@Personel", MyLocal_CustomerDATA.Personel);
                    theCommand.Parameters.AddWithValue("@Vaseteh", MyLocal_CustomerDATA.Vaseteh);
                    theCommand.Parameters.AddWithValue("@Porsant", MyLocal_CustomerDATA.Porsant);
                    theCommand.Parameters.AddWithValue("@VasetehCode", MyLocal_CustomerDATA.VasetehCode);
                    theCommand.Parameters.AddWithValue("@VasetehPorsant", MyLocal_CustomerDATA.VasetehPorsant);
                    theCommand.Parameters.AddWithValue("@InBlackList", MyLocal_CustomerDATA.InBlackList);
                    theCommand.Parameters.AddWithValue("@SellTypeId", MyLocal_CustomerDATA.SellTypeId);
                    theCommand.Parameters.AddWithValue("@NoNesieh", MyLocal_CustomerDATA.NoNesieh);
                    theCommand.Parameters.AddWithValue("@SendSms", MyLocal_CustomerDATA.SendSms);
                    theCommand.Parameters.AddWithValue("@UseSMSTankYou", MyLocal_CustomerDATA.UseSMSTankYou);
                    theCommand.Parameters.AddWithValue("@SmsToMobileJanebi", MyLocal_CustomerDATA.SmsToMobileJanebi);
                    theCommand.Parameters.AddWithValue("@CodePosti", MyLocal_CustomerDATA.CodePosti);
                    theCommand.Parameters.AddWithValue("@PriceByLastKharid", MyLocal_CustomerDATA.PriceByLastKharid);


                    try
                    {
                        TheConnection.Open();
                        // Runs the three statements as one batch on a connection opened just for
                        // this call.
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Exp)
                    {
                        // As in Update, the message is both returned and shown, and an empty
                        // return is the only sign of success.
                        ReturnResult = Exp.Message;
                        System.Windows.Forms.MessageBox.Show(Exp.Message);

                    }

                }
            }
            return ReturnResult;
        }

    }
}
