/*
 * Saves an edited customer back to the database and runs two customer search queries. Update
 * reloads the stored row through GetById and compares its MyTimeStamp with the caller's copy. Only
 * when they match does it rewrite the customer row, replace all of its BankAccounts rows and
 * rename the linked sarfasl rows, all inside one transaction. The outcome comes back through
 * NetWorkCode rather than as an exception. FindMalekinDTO and FindDTO append a caller-built clause
 * to a fixed SELECT and map each row into a new DTO list. All three open their own connection from
 * _ConSTR and show failures in a message box instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using Telbelor.DA;
using System.Collections;
using System.Windows.Forms;
using System.Linq;

namespace Telbelor
{
    public partial class CustomerDA
    {
         /// <summary>
         /// NetWorkCode carries the outcome. It is 0 when every statement ran and the transaction
         /// committed. It is -1 when no stored row has this CustomerId or when any database step
         /// failed, in which case everything is rolled back. It is 1 when the stored MyTimeStamp
         /// differs from the caller's, and then nothing is written. Callers must check it, because
         /// no failure escapes this method as an exception.
         /// </summary>
         public void Update(CustomerData customer, out int NetWorkCode)
         {
             new CustomerRFIDDA();

             // An out parameter must be assigned before any return path. 0 survives only if
             // control reaches Trans.Commit without entering a catch.
             NetWorkCode = 0;

             // The stored row is read fresh so the version check compares against what is in the
             // database now, not against the caller's possibly stale object.
             CustomerData customerData = this.GetById(customer.CustomerId);

             if (customerData == null)
             {
                 NetWorkCode = -1; return;
             }
             // The loop length comes from the stored stamp, and each element pair is compared
             // through ToString. Example: if another save changed the row after the caller loaded
             // it, the elements at some index differ (say "58" stored against "57" held), so the
             // method returns 1 before any SQL is sent.
             int len = customerData.MyTimeStamp.GetLength(0);
             for (int i = 0; i < len; i++)
             {
                 string serverInstruction = customer.MyTimeStamp.GetValue(i).ToString();
                 string destinyInstruction = customerData.MyTimeStamp.GetValue(i).ToString();
                 if (serverInstruction != destinyInstruction)
                 {
                     NetWorkCode = 1; return;
                 }
             }

             using (SqlConnection conn = new SqlConnection(this._ConSTR))
             using (SqlCommand cmd = new SqlCommand())
             {

                 cmd.Connection = conn;
                 cmd.CommandType = CommandType.Text;

                 // The two statements differ only in the Picture assignment. With no picture, the
                 // column is set to NULL by the SQL text itself, so no @Picture parameter is
                 // bound. With a picture, the bytes are bound further down.
                 if (customer.Picture != null)
                 {
                     cmd.CommandText = @"update customer set CustomerCode=@CustomerCode,FirstName=@FirstName,LastName=@LastName,FullName=@FullName,Address=@Address,OfficeTel=@OfficeTel,OfficeMobile=@OfficeMobile,Description=@Description,AliasName=@AliasName,EconomicCode=@EconomicCode,ContactDate=@ContactDate,NationCode=@NationCode,FaxNo=@FaxNo,Email=@Email,WebSite=@WebSite,ConnectCustName=@ConnectCustName,ConnectCustTel=@ConnectCustTel,ConnectCustMobile=@ConnectCustMobile,TakhfifPersent=@TakhfifPersent,MohlatTasviyeh=@MohlatTasviyeh,Etebar=@Etebar,FactOutOfEtebar=@FactOutOfEtebar,SumTakhfif=@SumTakhfif,FirstBedBes=@FirstBedBes,IsActive=@IsActive,Kharid=@Kharid,Foroosh=@Foroosh,Personel=@Personel,Vaseteh=@Vaseteh,Porsant=@Porsant,VasetehCode=@VasetehCode,VasetehPorsant=@VasetehPorsant,InBlackList=@InBlackList,SellTypeId=@SellTypeId,NoNesieh=@NoNesieh,SendSms=@SendSms,ActiveRamz=@ActiveRamz,CustomerRamz=@CustomerRamz,UseSMSTankYou=@UseSMSTankYou,PrintCode=@PrintCode,PrintAddress=@PrintAddress ,SmsToMobileJanebi=@SmsToMobileJanebi ,RemoteOrderRamz=@RemoteOrderRamz ,IsMalek=@IsMalek,IsSaken=@IsSaken ,MalekId=@MalekId ,CodePosti=@CodePosti ,PriceByLastKharid=@PriceByLastKharid ,Job=@Job ,MasirId=@MasirId ,RegionId=@RegionId ,Reserve1=@Reserve1 ,Reserve2=@Reserve2 ,Reserve3=@Reserve3 ,Reserve4=@Reserve4 ,Melliyat=@Melliyat ,CityCode=@CityCode ,ShakhsType=@ShakhsType ,KharidarType=@KharidarType ,ForoshandehType=@ForoshandehType ,CustomerGroupId=@CustomerGroupId ,CustomerWorkTypeId=@CustomerWorkTypeId ,CustomerWorkId=@CustomerWorkId ,PakhshCenterId=@PakhshCenterId ,PakhshZoneId=@PakhshZoneId ,Mobile2=@Mobile2 ,Mobile3=@Mobile3 ,VasetehGroupId=@VasetehGroupId,Picture=@Picture  where CustomerId=@CustomerId";
                 }
                 else
                 {
                     cmd.CommandText = @"update customer set CustomerCode=@CustomerCode,FirstName=@FirstName,LastName=@LastName,FullName=@FullName,Address=@Address,OfficeTel=@OfficeTel,OfficeMobile=@OfficeMobile,Description=@Description,AliasName=@AliasName,EconomicCode=@EconomicCode,ContactDate=@ContactDate,NationCode=@NationCode,FaxNo=@FaxNo,Email=@Email,WebSite=@WebSite,ConnectCustName=@ConnectCustName,ConnectCustTel=@ConnectCustTel,ConnectCustMobile=@ConnectCustMobile,TakhfifPersent=@TakhfifPersent,MohlatTasviyeh=@MohlatTasviyeh,Etebar=@Etebar,FactOutOfEtebar=@FactOutOfEtebar,SumTakhfif=@SumTakhfif,FirstBedBes=@FirstBedBes,IsActive=@IsActive,Kharid=@Kharid,Foroosh=@Foroosh,Personel=@Personel,Vaseteh=@Vaseteh,Porsant=@Porsant,VasetehCode=@VasetehCode,VasetehPorsant=@VasetehPorsant,InBlackList=@InBlackList,SellTypeId=@SellTypeId,NoNesieh=@NoNesieh,SendSms=@SendSms,ActiveRamz=@ActiveRamz,CustomerRamz=@CustomerRamz,UseSMSTankYou=@UseSMSTankYou,PrintCode=@PrintCode,PrintAddress=@PrintAddress ,SmsToMobileJanebi=@SmsToMobileJanebi ,RemoteOrderRamz=@RemoteOrderRamz ,IsMalek=@IsMalek,IsSaken=@IsSaken ,MalekId=@MalekId ,CodePosti=@CodePosti ,PriceByLastKharid=@PriceByLastKharid ,Job=@Job ,MasirId=@MasirId ,RegionId=@RegionId ,Reserve1=@Reserve1 ,Reserve2=@Reserve2 ,Reserve3=@Reserve3 ,Reserve4=@Reserve4 ,Melliyat=@Melliyat ,CityCode=@CityCode ,ShakhsType=@ShakhsType ,KharidarType=@KharidarType ,ForoshandehType=@ForoshandehType ,CustomerGroupId=@CustomerGroupId ,CustomerWorkTypeId=@CustomerWorkTypeId ,CustomerWorkId=@CustomerWorkId ,PakhshCenterId=@PakhshCenterId ,PakhshZoneId=@PakhshZoneId ,Mobile2=@Mobile2 ,Mobile3=@Mobile3 ,VasetehGroupId=@VasetehGroupId,Picture=NULL  where CustomerId=@CustomerId";

                 }

                 cmd.Parameters.Clear();

                 // Every name added here must match a placeholder in CommandText, and values are
                 // taken from the caller's object as they are. A property that is C# null rather
                 // than DBNull leaves its parameter without a value. SqlClient rejects that, so
                 // the whole transaction rolls back and NetWorkCode becomes -1.
                 cmd.Parameters.AddWithValue("@CustomerCode", customer.CustomerCode);
                 cmd.Parameters.AddWithValue("@FirstName", customer.FirstName);
                 cmd.Parameters.AddWithValue("@LastName", customer.LastName);
                 cmd.Parameters.AddWithValue("@FullName", customer.FullName);
                 cmd.Parameters.AddWithValue("@Address", customer.Address);
                 cmd.Parameters.AddWithValue("@OfficeTel", customer.OfficeTel);
                 cmd.Parameters.AddWithValue("@OfficeMobile", customer.OfficeMobile);
                 cmd.Parameters.AddWithValue("@Description", customer.Description);
                 cmd.Parameters.AddWithValue("@AliasName", customer.AliasName);
                 cmd.Parameters.AddWithValue("@EconomicCode", customer.EconomicCode);
                 cmd.Parameters.AddWithValue("@ContactDate", customer.ContactDate);
                 cmd.Parameters.AddWithValue("@NationCode", customer.NationCode);
                 cmd.Parameters.AddWithValue("@FaxNo", customer.FaxNo);
                 cmd.Parameters.AddWithValue("@Email", customer.Email);
                 cmd.Parameters.AddWithValue("@WebSite", customer.WebSite);
                 cmd.Parameters.AddWithValue("@ConnectCustName", customer.ConnectCustName);
                 cmd.Parameters.AddWithValue("@ConnectCustTel", customer.ConnectCustTel);
                 cmd.Parameters.AddWithValue("@ConnectCustMobile", customer.ConnectCustMobile);
                 cmd.Parameters.AddWithValue("@TakhfifPersent", customer.TakhfifPersent);
                 cmd.Parameters.AddWithValue("@MohlatTasviyeh", customer.MohlatTasviyeh);
                 cmd.Parameters.AddWithValue("@Etebar", customer.Etebar);
                 cmd.Parameters.AddWithValue("@FactOutOfEtebar", customer.FactOutOfEtebar);
                 cmd.Parameters.AddWithValue("@SumTakhfif", customer.SumTakhfif);
                 cmd.Parameters.AddWithValue("@FirstBedBes", customer.FirstBedBes);
                 cmd.Parameters.AddWithValue("@IsActive", customer.IsActive);
                 cmd.Parameters.AddWithValue("@Kharid", customer.Kharid);
                 cmd.Parameters.AddWithValue("@Foroosh", customer.Foroosh);
                 cmd.Parameters.AddWithValue("@Personel", customer.Personel);
                 cmd.Parameters.AddWithValue("@Vaseteh", customer.Vaseteh);
                 cmd.Parameters.AddWithValue("@Porsant", customer.Porsant);
                 cmd.Parameters.AddWithValue("@VasetehCode", customer.VasetehCode);
                 cmd.Parameters.AddWithValue("@VasetehPorsant", customer.VasetehPorsant);
                 cmd.Parameters.AddWithValue("@InBlackList", customer.InBlackList);
                 cmd.Parameters.AddWithValue("@SellTypeId", customer.SellTypeId);
                 cmd.Parameters.AddWithValue("@NoNesieh", customer.NoNesieh);
                 cmd.Parameters.AddWithValue("@SendSms", customer.SendSms);
                 cmd.Parameters.AddWithValue("@ActiveRamz", customer.ActiveRamz);
                 cmd.Parameters.AddWithValue("@CustomerRamz", customer.CustomerRamz);
                 cmd.Parameters.AddWithValue("@UseSMSTankYou", customer.UseSMSTankYou);
                 cmd.Parameters.AddWithValue("@PrintCode", customer.PrintCode);
                 cmd.Parameters.AddWithValue("@PrintAddress", customer.PrintAddress);
                 cmd.Parameters.AddWithValue("@SmsToMobileJanebi", customer.SmsToMobileJanebi);

                 // @CustomerId is used only in the WHERE clause, so this statement can change at
                 // most the one row the version check already found.
                 cmd.Parameters.AddWithValue("@CustomerId", customer.CustomerId);                 
                 // The column receives the output of EncryptionDA.Encrypt applied with a constant
                 // key string, not the caller's RemoteOrderRamz value as entered.
                 cmd.Parameters.AddWithValue("@RemoteOrderRamz", EncryptionDA.Encrypt(customer.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER"));

                 cmd.Parameters.AddWithValue("@IsMalek", customer.IsMalek);
                 cmd.Parameters.AddWithValue("@IsSaken", customer.IsSaken);
                 cmd.Parameters.AddWithValue("@MalekId", customer.MalekId);
                 cmd.Parameters.AddWithValue("@CodePosti", customer.CodePosti);
                 cmd.Parameters.AddWithValue("@PriceByLastKharid", customer.PriceByLastKharid);
                 cmd.Parameters.AddWithValue("@Job", customer.Job);
                 cmd.Parameters.AddWithValue("@MasirId", customer.MasirId);
                 cmd.Parameters.AddWithValue("@RegionId", customer.RegionId);
                 cmd.Parameters.AddWithValue("@Reserve1", customer.Reserve1);
                 cmd.Parameters.AddWithValue("@Reserve2", customer.Reserve2);
                 cmd.Parameters.AddWithValue("@Reserve3", customer.Reserve3);
                 cmd.Parameters.AddWithValue("@Reserve4", customer.Reserve4);
                 cmd.Parameters.AddWithValue("@Melliyat", customer.Melliyat);
                 cmd.Parameters.AddWithValue("@CityCode", customer.CityCode);
                 cmd.Parameters.AddWithValue("@ShakhsType", customer.ShakhsType);
                 cmd.Parameters.AddWithValue("@KharidarType", customer.KharidarType);
                 cmd.Parameters.AddWithValue("@ForoshandehType", customer.ForoshandehType);
                 cmd.Parameters.AddWithValue("@CustomerGroupId", customer.CustomerGroupId);
                 cmd.Parameters.AddWithValue("@CustomerWorkTypeId", customer.CustomerWorkTypeId);
                 cmd.Parameters.AddWithValue("@CustomerWorkId", customer.CustomerWorkId);
                 cmd.Parameters.AddWithValue("@PakhshCenterId", customer.PakhshCenterId);
                 cmd.Parameters.AddWithValue("@PakhshZoneId", customer.PakhshZoneId);
                 cmd.Parameters.AddWithValue("@Mobile2", customer.Mobile2);
                 cmd.Parameters.AddWithValue("@Mobile3", customer.Mobile3);
                 cmd.Parameters.AddWithValue("@VasetehGroupId", customer.VasetehGroupId);

                 if (customer.Picture != null)
                 {
                     // This parameter is added only in the branch whose SQL text names @Picture,
                     // and it is typed as VarBinary explicitly rather than inferred from the
                     // value.
                     cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = customer.Picture;
                 }

                 try
                 {
                     // Open and BeginTransaction sit in the outer try, so a connection failure
                     // skips the inner catch. It lands in the outer one with -1 and a plain
                     // message box, and there is nothing to roll back because no transaction
                     // began.
                     conn.Open();
                     // Every command below joins this transaction. The customer update, the bank
                     // account replacement and both sarfasl renames therefore commit together or
                     // not at all.
                     using (SqlTransaction Trans = conn.BeginTransaction())
                     {
                         cmd.Transaction = Trans;
                         try
                         {
                             // This runs first so that a failure in any later statement rolls back
                             // the customer row as well.
                             cmd.ExecuteNonQuery();

                             using (SqlCommand cmd2 = new SqlCommand())
                             {
                                 cmd2.Transaction = Trans;
                                 cmd2.Connection = conn;
                                 cmd2.CommandType = CommandType.Text;

                                 // Bank accounts are replaced rather than merged. Every existing
                                 // row for the customer is deleted, then the whole CustBankAccount
                                 // list is inserted. An empty list leaves the customer with no
                                 // bank accounts. A null list throws on Count, which rolls back
                                 // the customer update too.
                                 cmd2.CommandText = "delete from BankAccounts  where CustomerId=@CustomerId";
                                 cmd2.Parameters.Clear();
                                 cmd2.Parameters.AddWithValue("@CustomerId", customer.CustomerId);
                                 cmd2.ExecuteNonQuery();
                             }

                             using (SqlCommand cmd3 = new SqlCommand())
                             {
                                 cmd3.Transaction = Trans;
                                 cmd3.Connection = conn;
                                 cmd3.CommandType = CommandType.Text;

                                 cmd3.CommandText = "Insert into BankAccounts (BankId,BranchName,BranchNumber,CustomerId,AccountNumber,Jari_Hasaneh,CartNumber,SahebHesab) Values(@BankId,@BranchName,@BranchNumber,@CustomerId,@AccountNumber,@Jari_Hasaneh,@CartNumber,@SahebHesab)";
                                 // One insert runs per list entry, in list order. Example: three
                                 // entries give three inserts, each carrying the same CustomerId.
                                 for (int i = 0; i < customer.CustBankAccount.Count; i++)
                                 {
                                     // The same command is reused for every entry, so its
                                     // parameters are cleared each pass. Adding the eight names
                                     // again without clearing would leave duplicate parameters on
                                     // the command.
                                     cmd3.Parameters.Clear();
                                     cmd3.Parameters.AddWithValue("@BankId", customer.CustBankAccount[i].BankId);
                                     cmd3.Parameters.AddWithValue("@CustomerId", customer.CustomerId);                                    
                                     cmd3.Parameters.AddWithValue("@BranchName", customer.CustBankAccount[i].BranchName);
                                     cmd3.Parameters.AddWithValue("@BranchNumber", customer.CustBankAccount[i].BranchNumber);
                                     cmd3.Parameters.AddWithValue("@AccountNumber", customer.CustBankAccount[i].AccountNumber);
                                     cmd3.Parameters.AddWithValue("@Jari_Hasaneh", customer.CustBankAccount[i].Jari_Hasaneh);
                                     cmd3.Parameters.AddWithValue("@CartNumber", customer.CustBankAccount[i].CartNumber);
                                     cmd3.Parameters.AddWithValue("@SahebHesab", customer.CustBankAccount[i].SahebHesab);
                                     cmd3.ExecuteNonQuery();
                                 }
                             }

                             // The sarfasl row whose code is Col_Code_Bed, Moien_Code_Bed and
                             // Tafzili_Code_Bed joined with no separator is renamed to FirstName,
                             // a space and LastName. This step is skipped when Col_Code_Bed is
                             // empty. An update that matches no sarfasl row changes nothing and
                             // raises no error.
                             if (customer.Col_Code_Bed != "")
                             {
                                 using (SqlCommand cmd4 = new SqlCommand())
                                 {
                                     cmd4.Transaction = Trans;
                                     cmd4.Connection = conn;
                                     cmd4.CommandType = CommandType.Text;


                                     cmd4.CommandText = "update sarfasl  set sarfaslName=@SarfaslName  where sarfaslcode=@SarfaslCode";
                                     cmd4.Parameters.Clear();
                                     cmd4.Parameters.AddWithValue("@SarfaslName", (customer.FirstName + " " + customer.LastName));
                                     // Example: Col "1", Moien "20" and Tafzili "0005" give
                                     // "1200005". A match needs the pieces to carry exactly the
                                     // digits stored in sarfaslcode, including any leading zeros.
                                     string AccCode = customer.Col_Code_Bed + customer.Moien_Code_Bed + customer.Tafzili_Code_Bed;
                                     cmd4.Parameters.AddWithValue("@SarfaslCode",AccCode);
                                     cmd4.ExecuteNonQuery();
                                 }
                             }

                             // This repeats the rename for the Bes code set, using the same name.
                             // If both code sets build the same code, that row is simply written
                             // twice with the same value.
                             if (customer.Col_Code_Bes != "")
                             {
                                 using (SqlCommand cmd5 = new SqlCommand())
                                 {
                                     cmd5.Transaction = Trans;
                                     cmd5.Connection = conn;
                                     cmd5.CommandType = CommandType.Text;

                                     cmd5.CommandText = "update sarfasl  set sarfaslName=@SarfaslName  where sarfaslcode=@SarfaslCode";
                                     cmd5.Parameters.Clear();
                                     cmd5.Parameters.AddWithValue("@SarfaslName", (customer.FirstName + " " + customer.LastName));
                                     string AccCode = customer.Col_Code_Bes + customer.Moien_Code_Bes + customer.Tafzili_Code_Bes;
                                     cmd5.Parameters.AddWithValue("@SarfaslCode", AccCode);
                                     cmd5.ExecuteNonQuery();
                                 }
                             }
                             // This is reached only after every statement above succeeded.
                             // NetWorkCode still holds the 0 set at entry.
                             Trans.Commit();
                         }
                         catch (Exception ex)
                         {
                             // The rollback also undoes the customer update, so a failed bank
                             // insert or sarfasl rename leaves the stored row exactly as it was
                             // before the call. The error is then shown in a right-to-left dialog.
                             Trans.Rollback();
                             NetWorkCode = -1;
                             MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                       MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign
                                       | MessageBoxOptions.RtlReading);
                         }
                     }

                 }
                 catch (Exception Ex)
                 {
                     // This catches failures outside the transaction block, mainly opening the
                     // connection or starting the transaction. It shows a plain message box.
                     NetWorkCode = -1;
                     System.Windows.Forms.MessageBox.Show(Ex.Message);                 
                 }
                 
             }

         }

        /// <summary>
        /// Selects customer rows with their id, code, name, phone and mobile columns renamed to the
        /// Malek field names. The method never returns null. On an error it shows the message and
        /// returns whatever rows were read before the failure, possibly none.
        /// </summary>
        public IList<MalekGroupItemsDTO> FindMalekinDTO(string Criteria)
        {
            IList<MalekGroupItemsDTO> list = new List<MalekGroupItemsDTO>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"SELECT    dbo.Customer.CustomerId AS MalekId,   dbo.Customer.CustomerCode AS MalekCode, dbo.Customer.FullName AS MalekFullName, dbo.Customer.OfficeTel AS MalekTel, dbo.Customer.OfficeMobile AS MalekMobile,  dbo.Customer.Address  FROM         dbo.Customer  ";
                // Criteria is appended right after "FROM dbo.Customer", which already ends in
                // spaces. It must therefore be empty or a complete trailing clause such as a WHERE
                // or ORDER BY.
                cmd.CommandText += Criteria;

                cmd.Parameters.Clear();
                try
                {
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            MalekGroupItemsDTO item = new MalekGroupItemsDTO();

                            // The (int) cast requires MalekId to be a non-null int column. The
                            // text fields go through ToString, so a DBNull there becomes an empty
                            // string instead of throwing.
                            item.MalekId = (int)reader["MalekId"];
                            item.MalekCode = reader["MalekCode"].ToString();
                            item.MalekFullName = reader["MalekFullName"].ToString();
                            item.MalekTel = reader["MalekTel"].ToString();
                            item.MalekMobile = reader["MalekMobile"].ToString();
                            item.Address = reader["Address"].ToString();

                            list.Add(item);
                        }
                    }

                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.Message);
                }
            }
            // Rows already added stay in the list even if reading stopped partway through with an
            // exception.
            return list;
        }

        /// <summary>
        /// Lists customers together with their region name. The LEFT OUTER JOIN keeps customers
        /// whose RegionId matches no Region row, and ISNULL turns their RegionName and a missing
        /// Job into empty strings. As in FindMalekinDTO, errors are shown and the rows read so far
        /// are returned.
        /// </summary>
        public IList<CustomerDTO> FindDTO(string Criteria)
        {
            IList<CustomerDTO> list = new List<CustomerDTO>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"SELECT  CustomerId,CustomerCode,FirstName,LastName,FullName , OfficeTel ,OfficeMobile,Address,Description,Email ,  ISNULL(dbo.Region.RegionName, '') AS RegionName ,ISNULL(dbo.Customer.Job,'') AS Job  FROM   Customer LEFT OUTER JOIN       dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId ";
                // Criteria lands after the join, so it may refer to both Customer and Region. A
                // column present in both, such as RegionId, must be qualified with its table name.
                cmd.CommandText += Criteria;

                cmd.Parameters.Clear();
                try
                {
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            CustomerDTO item = new CustomerDTO();

                            // CustomerId must come back as a non-null int for this cast. The
                            // remaining fields tolerate DBNull through ToString.
                            item.CustomerId = (int) reader["CustomerId"];
                            item.CustomerCode = reader["CustomerCode"].ToString();
                            item.FirstName = reader["FirstName"].ToString();
                            item.LastName = reader["LastName"].ToString();
                            item.FullName = reader["FullName"].ToString();
                            item.OfficeTel = reader["OfficeTel"].ToString();
                            item.OfficeMobile = reader["OfficeMobile"].ToString();
                            item.Address = reader["Address"].ToString();
                            item.Description = reader["Description"].ToString();
                            item.Email = reader["Email"].ToString();
                            item.RegionName = reader["RegionName"].ToString();
                            item.Job = reader["Job"].ToString();

                            list.Add(item);
                        }
                    }

                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.Message);
                }
            }
            // The returned list is never null.
            return list;
        }
         
    }
}
