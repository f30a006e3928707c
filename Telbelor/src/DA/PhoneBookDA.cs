/*
 * Reads and writes rows of the PhoneBook table in SQL Server through plain ADO.NET commands, one
 * new connection per call. FindDTO joins each contact to its group and builds display rows in
 * which the group name and active flag are already turned into text labels. Insert, GetById,
 * Update and Delete work on the full PhoneBookDATA record, including the picture and the
 * myTimeStamp value. Update calls GetById first and compares timestamps before it writes, so a
 * record changed by someone else since it was loaded is not overwritten. Every method catches its
 * own exceptions, shows the message to the user and returns a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class PhoneBookDA
    {


        /// <summary>
        /// Connection string copied once from SplashForm.ConStr when the object is built; every
        /// method opens its own SqlConnection from it.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Reads SplashForm.ConStr at construction, so an instance keeps whatever value was set at
        /// that moment and does not see later changes.
        /// </summary>
        public PhoneBookDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        #region DTO
        /// <summary>
        /// Returns one PhoneBookDTO per row of the joined query, narrowed by Criteria. On any error
        /// the message is shown and the rows read before the failure are still returned, so a
        /// caller can get a partial or empty list but never null.
        /// </summary>
        public IList<PhoneBookDTO> FindDTO(string Criteria)
        {
            IList<PhoneBookDTO> list = new List<PhoneBookDTO>();
            // The using blocks close the connection and dispose the command even when the catch
            // below handles an error.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The LEFT OUTER JOIN keeps contacts with no group, and the CASE turns a null
                    // or zero PhoneBookGroupId into a fixed label. IsActive likewise becomes one
                    // of two fixed text labels rather than a bit value. DISTINCT collapses rows
                    // that the join makes identical.
                    cm.CommandText = "SELECT   DISTINCT   dbo.PhoneBook.PhoneBookId,  CASE WHEN isnull(dbo.PhoneBook.PhoneBookGroupId, 0)  = 0 THEN 'نامشخص' ELSE dbo.PhoneBookGroup.PhoneBookGroupName END AS PhoneBookGroupName,  dbo.PhoneBook.CustomerId, dbo.PhoneBook.FullName, dbo.PhoneBook.Tel1, dbo.PhoneBook.Tel2,  dbo.PhoneBook.FaxNo, dbo.PhoneBook.Mobile1, dbo.PhoneBook.Mobile2,  CASE WHEN isnull(dbo.PhoneBook.IsActive, 0) = 0 THEN 'غیر فعال' ELSE 'فعال' END AS IsActive,  dbo.PhoneBook.Address1, dbo.PhoneBook.Address2, dbo.PhoneBook.ShenasnamehNo, dbo.PhoneBook.FatherName,  dbo.PhoneBook.NationCode, dbo.PhoneBook.CodePosti, dbo.PhoneBook.Job,  dbo.PhoneBook.Email, dbo.PhoneBook.WebSite, dbo.PhoneBook.Instagram, dbo.PhoneBook.Description  FROM         dbo.PhoneBook LEFT OUTER JOIN  dbo.PhoneBookGroup ON dbo.PhoneBook.PhoneBookGroupId = dbo.PhoneBookGroup.PhoneBookGroupId ";
                    // Criteria is appended verbatim after the JOIN clause, so it must be empty or
                    // begin with its own leading clause such as WHERE or ORDER BY. It can only use
                    // names visible in this FROM list.
                    cm.CommandText = cm.CommandText + Criteria;
                    cm.Parameters.Clear();
                    try
                    {
                        // Opening inside the try means a bad connection string or an unreachable
                        // server also goes through the catch below.
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop so each row is read by
                            // index rather than by name. GetOrdinal throws if a column alias in
                            // the SELECT is renamed.
                            int column_PhoneBookId = dr.GetOrdinal("PhoneBookId");
                            int column_PhoneBookGroupName = dr.GetOrdinal("PhoneBookGroupName");
                            int column_CustomerId = dr.GetOrdinal("CustomerId");
                            int column_FullName = dr.GetOrdinal("FullName");
                            int column_Tel1 = dr.GetOrdinal("Tel1");
                            int column_Tel2 = dr.GetOrdinal("Tel2");
                            int column_FaxNo = dr.GetOrdinal("FaxNo");
                            int column_Mobile1 = dr.GetOrdinal("Mobile1");
                            int column_Mobile2 = dr.GetOrdinal("Mobile2");
                            // column_FullName1 holds the ordinal of the IsActive column and is
                            // used for IsActive below.
                            int column_FullName1 = dr.GetOrdinal("IsActive");
                            int column_Address1 = dr.GetOrdinal("Address1");
                            int column_Address2 = dr.GetOrdinal("Address2");
                            int column_ShenasnamehNo = dr.GetOrdinal("ShenasnamehNo");
                            int column_FatherName = dr.GetOrdinal("FatherName");
                            int column_NationCode = dr.GetOrdinal("NationCode");
                            int column_CodePosti = dr.GetOrdinal("CodePosti");
                            int column_Job = dr.GetOrdinal("Job");
                            int column_Email = dr.GetOrdinal("Email");
                            int column_WebSite = dr.GetOrdinal("WebSite");
                            int column_Instagram = dr.GetOrdinal("Instagram");
                            int column_Description = dr.GetOrdinal("Description");

                            // Each pass reads one row. An empty result skips the loop and returns
                            // the empty list.
                            while (dr.Read())
                            {
                                PhoneBookDTO item = new PhoneBookDTO();

                                // A DBNull column leaves the DTO property at its default value
                                // instead of failing the conversion.
                                if (!dr.IsDBNull(column_PhoneBookId)) { item.PhoneBookId = Convert.ToInt32(dr[column_PhoneBookId]); }
                                if (!dr.IsDBNull(column_PhoneBookGroupName)) { item.PhoneBookGroupName = Convert.ToString(dr[column_PhoneBookGroupName]); }
                                if (!dr.IsDBNull(column_CustomerId)) { item.CustomerId = Convert.ToInt32(dr[column_CustomerId]); }
                                if (!dr.IsDBNull(column_FullName)) { item.FullName = Convert.ToString(dr[column_FullName]); }
                                if (!dr.IsDBNull(column_Tel1)) { item.Tel1 = Convert.ToString(dr[column_Tel1]); }
                                if (!dr.IsDBNull(column_Tel2)) { item.Tel2 = Convert.ToString(dr[column_Tel2]); }
                                if (!dr.IsDBNull(column_FaxNo)) { item.FaxNo = Convert.ToString(dr[column_FaxNo]); }
                                if (!dr.IsDBNull(column_Mobile1)) { item.Mobile1 = Convert.ToString(dr[column_Mobile1]); }
                                if (!dr.IsDBNull(column_Mobile2)) { item.Mobile2 = Convert.ToString(dr[column_Mobile2]); }
                                // IsActive here is the text label produced by the CASE in the
                                // query, not a boolean.
                                if (!dr.IsDBNull(column_FullName1)) { item.IsActive = Convert.ToString(dr[column_FullName1]); }
                                if (!dr.IsDBNull(column_Address1)) { item.Address1 = Convert.ToString(dr[column_Address1]); }
                                if (!dr.IsDBNull(column_Address2)) { item.Address2 = Convert.ToString(dr[column_Address2]); }
                                if (!dr.IsDBNull(column_ShenasnamehNo)) { item.ShenasnamehNo = Convert.ToString(dr[column_ShenasnamehNo]); }
                                if (!dr.IsDBNull(column_FatherName)) { item.FatherName = Convert.ToString(dr[column_FatherName]); }
                                if (!dr.IsDBNull(column_NationCode)) { item.NationCode = Convert.ToString(dr[column_NationCode]); }
                                if (!dr.IsDBNull(column_CodePosti)) { item.CodePosti = Convert.ToString(dr[column_CodePosti]); }
                                if (!dr.IsDBNull(column_Job)) { item.Job = Convert.ToString(dr[column_Job]); }
                                if (!dr.IsDBNull(column_Email)) { item.Email = Convert.ToString(dr[column_Email]); }
                                if (!dr.IsDBNull(column_WebSite)) { item.WebSite = Convert.ToString(dr[column_WebSite]); }
                                if (!dr.IsDBNull(column_Instagram)) { item.Instagram = Convert.ToString(dr[column_Instagram]); }
                                if (!dr.IsDBNull(column_Description)) { item.Description = Convert.ToString(dr[column_Description]); }

                                list.Add(item);
                            }

                        }
                    }
                    catch (Exception exp)
                    {
                        // Errors are shown with a plain MessageBox here, unlike the other methods
                        // which use MsgBox.ShowMessage.
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            // Rows added before an exception stay in the list.
            return list;
        }



        #endregion
        #region Manual
        /// <summary>
        /// Inserts a new PhoneBook row from PhoneBookData and returns its new PhoneBookId, or 0 if
        /// anything fails.
        /// </summary>
        public int Insert(PhoneBookDATA PhoneBookData)
        {
            int NetWorkPhoneBookId = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The trailing select scope_identity() runs in the same batch and scope as the
                    // INSERT, so ExecuteScalar gets the identity value created by this insert and
                    // not one made by a trigger or another session.
                    cm.CommandText = "Insert INTO PhoneBook (PhoneBookGroupId,CustomerId,FirstName,LastName,FullName,Tel1,Tel2,FaxNo, Mobile1,Mobile2,ContactDate,IsActive,Address1,Address2,Picture,ShenasnamehNo,BirthDate, FatherName,NationCode,CodePosti,Job,Email,WebSite,Instagram,Description) Values (@PhoneBookGroupId,@CustomerId,@FirstName,@LastName,@FullName,@Tel1,@Tel2,@FaxNo, @Mobile1,@Mobile2,@ContactDate,@IsActive,@Address1,@Address2,@Picture,@ShenasnamehNo,@BirthDate, @FatherName,@NationCode,@CodePosti,@Job,@Email,@WebSite,@Instagram,@Description) select scope_identity() as PhoneBookId ";
                    cm.Parameters.Clear();

                    cm.Parameters.AddWithValue("@PhoneBookGroupId", PhoneBookData.PhoneBookGroupId);
                    cm.Parameters.AddWithValue("@CustomerId", PhoneBookData.CustomerId);
                    cm.Parameters.AddWithValue("@FirstName", PhoneBookData.FirstName);
                    cm.Parameters.AddWithValue("@LastName", PhoneBookData.LastName);
                    cm.Parameters.AddWithValue("@FullName", PhoneBookData.FullName);
                    cm.Parameters.AddWithValue("@Tel1", PhoneBookData.Tel1);
                    cm.Parameters.AddWithValue("@Tel2", PhoneBookData.Tel2);
                    cm.Parameters.AddWithValue("@FaxNo", PhoneBookData.FaxNo);
                    cm.Parameters.AddWithValue("@Mobile1", PhoneBookData.Mobile1);
                    cm.Parameters.AddWithValue("@Mobile2", PhoneBookData.Mobile2);
                    cm.Parameters.AddWithValue("@ContactDate", PhoneBookData.ContactDate);
                    cm.Parameters.AddWithValue("@IsActive", PhoneBookData.IsActive);
                    cm.Parameters.AddWithValue("@Address1", PhoneBookData.Address1);
                    cm.Parameters.AddWithValue("@Address2", PhoneBookData.Address2);
                    // When Picture is null, the parameter is added with an explicit VarBinary type
                    // and DBNull, so the column is stored as NULL. AddWithValue with null leaves
                    // the parameter without a value, and the server then reports that @Picture was
                    // not supplied.
                    if (PhoneBookData.Picture != null)
                    { cm.Parameters.AddWithValue("@Picture", PhoneBookData.Picture); }
                    else
                    {
                        cm.Parameters.Add(new SqlParameter("@Picture", System.Data.SqlDbType.VarBinary)).Value = DBNull.Value;
                    }

                    cm.Parameters.AddWithValue("@ShenasnamehNo", PhoneBookData.ShenasnamehNo);
                    cm.Parameters.AddWithValue("@BirthDate", PhoneBookData.BirthDate);
                    cm.Parameters.AddWithValue("@FatherName", PhoneBookData.FatherName);
                    cm.Parameters.AddWithValue("@NationCode", PhoneBookData.NationCode);
                    cm.Parameters.AddWithValue("@CodePosti", PhoneBookData.CodePosti);
                    cm.Parameters.AddWithValue("@Job", PhoneBookData.Job);
                    cm.Parameters.AddWithValue("@Email", PhoneBookData.Email);
                    cm.Parameters.AddWithValue("@WebSite", PhoneBookData.WebSite);
                    cm.Parameters.AddWithValue("@Instagram", PhoneBookData.Instagram);
                    cm.Parameters.AddWithValue("@Description", PhoneBookData.Description);

                    try
                    {
                        cn.Open();
                        // scope_identity() returns a numeric value, which Convert.ToInt32 turns
                        // into the int id. For example, a returned 42 gives 42.
                        NetWorkPhoneBookId = Convert.ToInt32(cm.ExecuteScalar());

                    }
                    catch (Exception exp)
                    {
                        // A 0 result marks failure, so callers can tell a failed insert from a
                        // real id.
                        NetWorkPhoneBookId = 0;
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }
            }
            return NetWorkPhoneBookId;
        }


        /// <summary>
        /// Loads the full record, including Picture and myTimeStamp, for the given id. It returns
        /// null, after showing the error, if the query fails or no row matches.
        /// </summary>
        public PhoneBookDATA GetById(int PhoneBook_Id)
        {
            PhoneBookDATA PhoneBookData = new PhoneBookDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // PhoneBookId is not selected; the id passed in is copied onto the result
                    // below. myTimeStamp is loaded so that Update can check for changes made by
                    // other users.
                    cm.CommandText = "select PhoneBookGroupId,CustomerId,FirstName,LastName,FullName,Tel1,Tel2,FaxNo, Mobile1,Mobile2,ContactDate,IsActive,Address1,Address2,Picture,ShenasnamehNo,BirthDate, FatherName,NationCode,CodePosti,Job,Email,WebSite,Instagram,Description,myTimeStamp  from PhoneBook where PhoneBookId=@PhoneBookId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@PhoneBookId", PhoneBook_Id);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())

                        {
                            // Only the first row is read. If no row matches, Read returns false
                            // and the first IsDBNull call throws, so the catch sets the result to
                            // null.
                            dr.Read();
                            int column_PhoneBookGroupId = dr.GetOrdinal("PhoneBookGroupId");
                            int column_CustomerId = dr.GetOrdinal("CustomerId");
                            int column_FirstName = dr.GetOrdinal("FirstName");
                            int column_LastName = dr.GetOrdinal("LastName");
                            int column_FullName = dr.GetOrdinal("FullName");
                            int column_Tel1 = dr.GetOrdinal("Tel1");
                            int column_Tel2 = dr.GetOrdinal("Tel2");
                            int column_FaxNo = dr.GetOrdinal("FaxNo");
                            int column_Mobile1 = dr.GetOrdinal("Mobile1");
                            int column_Mobile2 = dr.GetOrdinal("Mobile2");
                            int column_ContactDate = dr.GetOrdinal("ContactDate");
                            int column_IsActive = dr.GetOrdinal("IsActive");
                            int column_Address1 = dr.GetOrdinal("Address1");
                            int column_Address2 = dr.GetOrdinal("Address2");
                            int column_Picture = dr.GetOrdinal("Picture");
                            int column_ShenasnamehNo = dr.GetOrdinal("ShenasnamehNo");
                            int column_BirthDate = dr.GetOrdinal("BirthDate");
                            int column_FatherName = dr.GetOrdinal("FatherName");
                            int column_NationCode = dr.GetOrdinal("NationCode");
                            int column_CodePosti = dr.GetOrdinal("CodePosti");
                            int column_Job = dr.GetOrdinal("Job");
                            int column_Email = dr.GetOrdinal("Email");
                            int column_WebSite = dr.GetOrdinal("WebSite");
                            int column_Instagram = dr.GetOrdinal("Instagram");
                            int column_Description = dr.GetOrdinal("Description");
                            int column_myTimeStamp = dr.GetOrdinal("myTimeStamp");
                            // The id comes from the argument because the query does not return the
                            // PhoneBookId column.
                            PhoneBookData.PhoneBookId = PhoneBook_Id;

                            if (!dr.IsDBNull(column_PhoneBookGroupId)) { PhoneBookData.PhoneBookGroupId = Convert.ToInt32(dr[column_PhoneBookGroupId]); }
                            if (!dr.IsDBNull(column_CustomerId)) { PhoneBookData.CustomerId = Convert.ToInt32(dr[column_CustomerId]); }
                            if (!dr.IsDBNull(column_FirstName)) { PhoneBookData.FirstName = Convert.ToString(dr[column_FirstName]); }
                            if (!dr.IsDBNull(column_LastName)) { PhoneBookData.LastName = Convert.ToString(dr[column_LastName]); }
                            if (!dr.IsDBNull(column_FullName)) { PhoneBookData.FullName = Convert.ToString(dr[column_FullName]); }
                            if (!dr.IsDBNull(column_Tel1)) { PhoneBookData.Tel1 = Convert.ToString(dr[column_Tel1]); }
                            if (!dr.IsDBNull(column_Tel2)) { PhoneBookData.Tel2 = Convert.ToString(dr[column_Tel2]); }
                            if (!dr.IsDBNull(column_FaxNo)) { PhoneBookData.FaxNo = Convert.ToString(dr[column_FaxNo]); }
                            if (!dr.IsDBNull(column_Mobile1)) { PhoneBookData.Mobile1 = Convert.ToString(dr[column_Mobile1]); }
                            if (!dr.IsDBNull(column_Mobile2)) { PhoneBookData.Mobile2 = Convert.ToString(dr[column_Mobile2]); }
                            if (!dr.IsDBNull(column_ContactDate)) { PhoneBookData.ContactDate = Convert.ToDateTime(dr[column_ContactDate]); }
                            if (!dr.IsDBNull(column_IsActive)) { PhoneBookData.IsActive = Convert.ToBoolean(dr[column_IsActive]); }
                            if (!dr.IsDBNull(column_Address1)) { PhoneBookData.Address1 = Convert.ToString(dr[column_Address1]); }
                            if (!dr.IsDBNull(column_Address2)) { PhoneBookData.Address2 = Convert.ToString(dr[column_Address2]); }
                            // Picture and myTimeStamp are cast straight to byte arrays because
                            // binary columns come back as byte[].
                            if (!dr.IsDBNull(column_Picture)) { PhoneBookData.Picture = (byte[])dr[column_Picture]; }
                            if (!dr.IsDBNull(column_ShenasnamehNo)) { PhoneBookData.ShenasnamehNo = Convert.ToString(dr[column_ShenasnamehNo]); }
                            if (!dr.IsDBNull(column_BirthDate)) { PhoneBookData.BirthDate = Convert.ToDateTime(dr[column_BirthDate]); }
                            if (!dr.IsDBNull(column_FatherName)) { PhoneBookData.FatherName = Convert.ToString(dr[column_FatherName]); }
                            if (!dr.IsDBNull(column_NationCode)) { PhoneBookData.NationCode = Convert.ToString(dr[column_NationCode]); }
                            if (!dr.IsDBNull(column_CodePosti)) { PhoneBookData.CodePosti = Convert.ToString(dr[column_CodePosti]); }
                            if (!dr.IsDBNull(column_Job)) { PhoneBookData.Job = Convert.ToString(dr[column_Job]); }
                            if (!dr.IsDBNull(column_Email)) { PhoneBookData.Email = Convert.ToString(dr[column_Email]); }
                            if (!dr.IsDBNull(column_WebSite)) { PhoneBookData.WebSite = Convert.ToString(dr[column_WebSite]); }
                            if (!dr.IsDBNull(column_Instagram)) { PhoneBookData.Instagram = Convert.ToString(dr[column_Instagram]); }
                            if (!dr.IsDBNull(column_Description)) { PhoneBookData.Description = Convert.ToString(dr[column_Description]); }
                            // This stored value is the one that Update later compares, element by
                            // element, against the copy held by the form.
                            if (!dr.IsDBNull(column_myTimeStamp)) { PhoneBookData.MyTimeStamp = (byte[])dr[column_myTimeStamp]; }


                        }
                    }
                    catch (Exception exp)
                    {

                        // A null result is what Update checks for to report that the record could
                        // not be loaded.
                        PhoneBookData = null;
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }
            }
            return PhoneBookData;

        }

        /// <summary>
        /// Writes every column of PhoneBookData back to its row. NetWorkCode reports -1 if the
        /// current row could not be loaded, +1 if its timestamp no longer matches and nothing was
        /// written, and 0 otherwise.
        /// </summary>
        public void Update(PhoneBookDATA PhoneBookData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the row from the database so that its current myTimeStamp can be compared
            // with the one the caller loaded earlier. Any load error has already been shown by
            // GetById.
            PhoneBookDATA OldPhoneBookData = GetById(PhoneBookData.PhoneBookId);
            if (OldPhoneBookData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the database copy, and each element of the caller's array
            // is compared by index against it.
            int n = OldPhoneBookData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                // Each element is compared through ToString. For example, bytes 0x07 and 0x08 give
                // "7" and "8", which differ and stop the update.
                string FormValue = PhoneBookData.MyTimeStamp.GetValue(i).ToString();
                string DbValue = OldPhoneBookData.MyTimeStamp.GetValue(i).ToString();
                if (FormValue != DbValue)
                {
                    // The first differing byte means the row changed after the caller read it. The
                    // method returns +1 without running the UPDATE.
                    NetWorkCode = +1;
                    return;
                }
            }

            // Reached only when every timestamp byte matched.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // Every column is written, so fields the caller did not change are overwritten
                    // with the values it holds. The WHERE clause limits the write to this single
                    // id.
                    cm.CommandText = "update PhoneBook set PhoneBookGroupId=@PhoneBookGroupId,CustomerId=@CustomerId,FirstName=@FirstName,LastName=@LastName,FullName=@FullName,Tel1=@Tel1,Tel2=@Tel2,FaxNo=@FaxNo,Mobile1=@Mobile1,Mobile2=@Mobile2,ContactDate=@ContactDate,IsActive=@IsActive,Address1=@Address1,Address2=@Address2,Picture=@Picture,ShenasnamehNo=@ShenasnamehNo,BirthDate=@BirthDate,FatherName=@FatherName,NationCode=@NationCode,CodePosti=@CodePosti,Job=@Job,Email=@Email,WebSite=@WebSite,Instagram=@Instagram,Description=@Description  where PhoneBookId=@PhoneBookId";
                    cm.Parameters.Clear();

                    cm.Parameters.AddWithValue("@PhoneBookGroupId", PhoneBookData.PhoneBookGroupId);
                    cm.Parameters.AddWithValue("@CustomerId", PhoneBookData.CustomerId);
                    cm.Parameters.AddWithValue("@FirstName", PhoneBookData.FirstName);
                    cm.Parameters.AddWithValue("@LastName", PhoneBookData.LastName);
                    cm.Parameters.AddWithValue("@FullName", PhoneBookData.FullName);
                    cm.Parameters.AddWithValue("@Tel1", PhoneBookData.Tel1);
                    cm.Parameters.AddWithValue("@Tel2", PhoneBookData.Tel2);
                    cm.Parameters.AddWithValue("@FaxNo", PhoneBookData.FaxNo);
                    cm.Parameters.AddWithValue("@Mobile1", PhoneBookData.Mobile1);
                    cm.Parameters.AddWithValue("@Mobile2", PhoneBookData.Mobile2);
                    cm.Parameters.AddWithValue("@ContactDate", PhoneBookData.ContactDate);
                    cm.Parameters.AddWithValue("@IsActive", PhoneBookData.IsActive);
                    cm.Parameters.AddWithValue("@Address1", PhoneBookData.Address1);
                    cm.Parameters.AddWithValue("@Address2", PhoneBookData.Address2);
                    // Same null-picture handling as Insert: a typed VarBinary parameter set to
                    // DBNull clears the column.
                    if (PhoneBookData.Picture != null)
                    { cm.Parameters.AddWithValue("@Picture", PhoneBookData.Picture); }
                    else
                    {
                        cm.Parameters.Add(new SqlParameter("@Picture", System.Data.SqlDbType.VarBinary)).Value = DBNull.Value;
                    }

                    cm.Parameters.AddWithValue("@ShenasnamehNo", PhoneBookData.ShenasnamehNo);
                    cm.Parameters.AddWithValue("@BirthDate", PhoneBookData.BirthDate);
                    cm.Parameters.AddWithValue("@FatherName", PhoneBookData.FatherName);
                    cm.Parameters.AddWithValue("@NationCode", PhoneBookData.NationCode);
                    cm.Parameters.AddWithValue("@CodePosti", PhoneBookData.CodePosti);
                    cm.Parameters.AddWithValue("@Job", PhoneBookData.Job);
                    cm.Parameters.AddWithValue("@Email", PhoneBookData.Email);
                    cm.Parameters.AddWithValue("@WebSite", PhoneBookData.WebSite);
                    cm.Parameters.AddWithValue("@Instagram", PhoneBookData.Instagram);
                    cm.Parameters.AddWithValue("@Description", PhoneBookData.Description);

                    // SqlClient matches parameters by name, so adding @PhoneBookId last does not
                    // matter.
                    cm.Parameters.AddWithValue("@PhoneBookId", PhoneBookData.PhoneBookId);

                    try
                    {
                        cn.Open();
                        // The number of affected rows is not checked, and a failure here is only
                        // shown to the user, so NetWorkCode stays 0 in both cases.
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }
            }
        }

        /// <summary>
        /// Deletes the row with the given id. A missing id affects no rows and raises no error, and
        /// failures are only shown to the user.
        /// </summary>
        public void Delete(int PhoneBook_Id)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
                using (SqlCommand cm = new SqlCommand())
                {
                    try
                    {
                        // The connection is opened before the command is set up, all inside the
                        // try, so open failures and execution failures both reach the same catch.
                        cn.Open();
                        cm.Connection = cn;
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.CommandText = " Delete From   dbo.PhoneBook  WHERE     (PhoneBookId = @PhoneBookId)";

                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@PhoneBookId", PhoneBook_Id);

                        // Removes only the PhoneBook row. Whether related rows elsewhere block the
                        // delete depends on the database, and any resulting error is shown by the
                        // catch below.
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
        }




        #endregion Manual
    }
}
