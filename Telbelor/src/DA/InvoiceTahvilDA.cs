/*
 * Reads and writes delivery receipts (InvoiceTahvil header rows plus their InvoiceTahvilItem
 * lines) in SQL Server, and runs the report queries that add up delivered quantities per invoice,
 * product and date. Every method opens its own connection from the connection string captured in
 * the constructor and disposes it before returning. Insert, Update and Delete change the header
 * and call InvoiceTahvilItemDA with the same SqlCommand, so the item writes share the header's
 * connection and transaction and either all commit or all roll back. Update first reloads the
 * stored row through GetById to compare row versions before writing. Most errors are shown in a
 * message box and turned into a neutral return value (0, null or an empty or partial list) rather
 * than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
    /// <summary>
    /// Data-access object for delivery receipts. It holds no state except the connection string, so
    /// one instance can be reused for any number of calls.
    /// </summary>
    public class InvoiceTahvilDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the instance is built, so a later change to that
        /// static value is not seen by instances that already exist.
        /// </summary>
        private string _ConSTR;

        public InvoiceTahvilDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one receipt header by id, then fills in the user named in UserTahvilDahandeh and
        /// the receipt's item list. Returns null if the query, the read or the item load throws,
        /// which includes the case where no row has this id.
        /// </summary>
        public InvoiceTahvilDATA GetById(int InvoiceTahvilId)
        {
            // The user lookup goes through UserDA, which opens its own connection while this
            // method's reader is still open.
            UserDA UsersDbAccess = new UserDA();

            InvoiceTahvilDATA invoiceTahvilData = new InvoiceTahvilDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // The column list has no space before the appended WHERE text, but the
                    // trailing space at the end of this string keeps the two parts apart.
                    cmd.CommandText = "SELECT    TahvilType, InvoiceTahvilNumber, TahvilDate, TahvilTime, UserTahvilDahandeh, TahvilGirandeh, Description,MyTimeStamp  FROM         dbo.InvoiceTahvil ";
                    //sharte mokhtas server
                    cmd.CommandText += "where InvoiceTahvilId=@InvoiceTahvilId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceTahvilId", InvoiceTahvilId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader oReader = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the IsDBNull
                            // calls below throw, the catch sets the result to null, and that null
                            // is what the caller sees.
                            oReader.Read();

                            int TahvilTypeIndex = oReader.GetOrdinal("TahvilType");
                            int InvoiceTahvilNumberIndex = oReader.GetOrdinal("InvoiceTahvilNumber");
                            int TahvilDateIndex = oReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = oReader.GetOrdinal("TahvilTime");
                            int UserTahvilDahandehIndex = oReader.GetOrdinal("UserTahvilDahandeh");
                            int TahvilGirandehIndex = oReader.GetOrdinal("TahvilGirandeh");
                            int DescriptionIndex = oReader.GetOrdinal("Description");
                            // The column is selected as MyTimeStamp. GetOrdinal still finds it
                            // because it falls back to a case-insensitive match when no exact
                            // match exists.
                            int MyTimeStampIndex = oReader.GetOrdinal("myTimeStamp");

                            // The id comes from the argument, not from the row. Columns that are
                            // NULL in the database leave the DATA object's default values in
                            // place.
                            invoiceTahvilData.InvoiceTahvilId = InvoiceTahvilId;
                            if (!oReader.IsDBNull(TahvilTypeIndex)) invoiceTahvilData.TahvilType = System.Convert.ToChar(oReader[TahvilTypeIndex]);
                            if (!oReader.IsDBNull(InvoiceTahvilNumberIndex)) invoiceTahvilData.InvoiceTahvilNumber = System.Convert.ToInt32(oReader[InvoiceTahvilNumberIndex]);
                            if (!oReader.IsDBNull(TahvilDateIndex)) invoiceTahvilData.TahvilDate = System.Convert.ToDateTime(oReader[TahvilDateIndex]);
                            if (!oReader.IsDBNull(TahvilTimeIndex)) invoiceTahvilData.TahvilTime = System.Convert.ToString(oReader[TahvilTimeIndex]);
                            if (!oReader.IsDBNull(UserTahvilDahandehIndex)) invoiceTahvilData.UserTahvilDahandeh = System.Convert.ToInt32(oReader[UserTahvilDahandehIndex]);
                            if (!oReader.IsDBNull(TahvilGirandehIndex)) invoiceTahvilData.TahvilGirandeh = System.Convert.ToString(oReader[TahvilGirandehIndex]);
                            if (!oReader.IsDBNull(DescriptionIndex)) invoiceTahvilData.Description = System.Convert.ToString(oReader[DescriptionIndex]);
                            // The row-version bytes are kept so that Update can compare them
                            // later. If this column is NULL, MyTimeStamp stays at its default and
                            // Update's comparison reads a missing array.
                            if (!oReader.IsDBNull(MyTimeStampIndex))
                            {
                                invoiceTahvilData.MyTimeStamp = (byte[])oReader[MyTimeStampIndex];
                            }
                            // A user id of 0 or less (the default when the column is NULL) skips
                            // the user lookup, so TheUserTahvilDahandeh is left unset.
                            if (invoiceTahvilData.UserTahvilDahandeh > 0)
                            {
                                invoiceTahvilData.TheUserTahvilDahandeh = UsersDbAccess.GetById(invoiceTahvilData.UserTahvilDahandeh);
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                        invoiceTahvilData = null;
                    }
                }
            }

            // The item list is loaded after the header connection is closed. If the header load
            // failed, invoiceTahvilData is already null here, so the assignment throws, the catch
            // runs and the method still returns null.
            try
            {
                InvoiceTahvilItemDA InvoiceTahvilItemDA = new InvoiceTahvilItemDA();
                invoiceTahvilData.TheInvoiceTahvilItem = InvoiceTahvilItemDA.FillInvoiceTahvilItemList(InvoiceTahvilId);
            }
            catch (System.Exception)
            {
                invoiceTahvilData = null;
            }
            return invoiceTahvilData;
        }

        /// <summary>
        /// Inserts a receipt header with the InsertToInvoiceTahvil stored procedure, then inserts
        /// every item with the new id, all in one transaction. Returns the new id, or 0 if anything
        /// failed. TheInvoiceTahvilItem must not be null, though it may be empty.
        /// </summary>
        public int Insert(InvoiceTahvilDATA InvoiceTahvil_DATA)
        {
            InvoiceTahvilItemDA InvoiceTahvilItemDA = new InvoiceTahvilItemDA();
            int InvoiceTahvilId = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    // The header's parameters are added here, before the transaction starts.
                    // InvoiceTahvilItemDA.Insert then works with this same command object for each
                    // item.
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandText = "InsertToInvoiceTahvil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TahvilType", InvoiceTahvil_DATA.TahvilType);
                    cmd.Parameters.AddWithValue("@InvoiceTahvilNumber", InvoiceTahvil_DATA.InvoiceTahvilNumber);
                    cmd.Parameters.AddWithValue("@TahvilDate", InvoiceTahvil_DATA.TahvilDate);
                    cmd.Parameters.AddWithValue("@TahvilTime", InvoiceTahvil_DATA.TahvilTime);
                    cmd.Parameters.AddWithValue("@UserTahvilDahandeh", InvoiceTahvil_DATA.UserTahvilDahandeh);
                    cmd.Parameters.AddWithValue("@TahvilGirandeh", InvoiceTahvil_DATA.TahvilGirandeh);
                    cmd.Parameters.AddWithValue("@Description", InvoiceTahvil_DATA.Description);

                    try
                    {
                        conn.Open();
                        using (SqlTransaction transaction = conn.BeginTransaction())
                        {
                            // The transaction is set on the command before it is handed to the
                            // item inserts. That is how the item rows join this transaction
                            // instead of running outside it.
                            cmd.Transaction = transaction;
                            try
                            {
                                //اجرا
                                object ob;
                                // The new id is taken from the first column of the first row the
                                // procedure returns. If the procedure returns no row, the id stays
                                // 0 and the items are written with id 0.
                                ob = cmd.ExecuteScalar();
                                if (ob != null)
                                {
                                    InvoiceTahvilId = System.Convert.ToInt32(ob);
                                }

                                // Each item's InvoiceTahvilId is overwritten in the caller's
                                // object before it is inserted. After a successful call, the items
                                // passed in carry the new header id.
                                for (int i = 0; i < InvoiceTahvil_DATA.TheInvoiceTahvilItem.Count; i++)
                                {
                                    InvoiceTahvil_DATA.TheInvoiceTahvilItem[i].InvoiceTahvilId = InvoiceTahvilId;
                                    InvoiceTahvilItemDA.Insert(InvoiceTahvil_DATA.TheInvoiceTahvilItem[i], cmd);
                                }

                                // Commit runs only after the header and all items have been
                                // written. If any item insert throws, nothing from this call is
                                // kept.
                                transaction.Commit();
                            }
                            catch (System.Exception expt)
                            {
                                // After the rollback the id is reset to 0, so a failure inside the
                                // transaction and a failure to connect both return the same 0 to
                                // the caller.
                                transaction.Rollback();
                                InvoiceTahvilId = 0;
                                MsgBox.ShowMessage(0, expt.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // be started. No data has been written at this point.
                        InvoiceTahvilId = 0;
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return InvoiceTahvilId;
        }

        /// <summary>
        /// Asks the RETURN_MAX_InvoiceTahvilNumber procedure for a receipt number for the given
        /// TahvilType and returns it unchanged. Returns 1 when the procedure returns NULL, and 0 if
        /// the call throws.
        /// </summary>
        public int MaxInvoiceTahvilNumber(char TahvilType)
        {
            int InvoiceTahvilNumber;
            InvoiceTahvilNumber = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandText = "RETURN_MAX_InvoiceTahvilNumber";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TahvilType", TahvilType);
                    try
                    {
                        conn.Open();

                        object ob = cmd.ExecuteScalar();

                        // DBNull.Value prints as an empty string, so a NULL result goes down this
                        // branch and gives 1. If the procedure returns no rows, ob is null, the
                        // ToString call throws, and the method returns 0 after showing the error.
                        if (ob.ToString() == "")
                        {
                            InvoiceTahvilNumber = 1;
                        }
                        else
                        {
                            // Any other value is returned as it is. For example, if the procedure
                            // returns 7, this method returns 7.
                            InvoiceTahvilNumber = System.Convert.ToInt32(ob);
                        }
                    }
                    catch (System.Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return InvoiceTahvilNumber;
        }

        /// <summary>
        /// Lists receipt headers with the name of the user from UserTahvilDahandeh. Because of the
        /// inner join, receipts whose user id matches no row in Users are left out.
        /// </summary>
        public IList<InvoiceTahvilDTO> FindDTO(string Criteria)
        {
            IList<InvoiceTahvilDTO> list = new List<InvoiceTahvilDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // Criteria is appended directly after the join's trailing space. It must be a
                    // complete SQL tail, for example a WHERE clause and/or an ORDER BY, or an
                    // empty string to list every receipt.
                    cmd.CommandText = "SELECT     dbo.InvoiceTahvil.InvoiceTahvilId, dbo.InvoiceTahvil.InvoiceTahvilNumber, " +
                        " dbo.InvoiceTahvil.TahvilDate, dbo.InvoiceTahvil.TahvilTime,            dbo.Users.UserName, dbo.InvoiceTahvil.TahvilGirandeh, dbo.InvoiceTahvil.Description  " +
                        " FROM         dbo.InvoiceTahvil INNER JOIN   " +
                       "dbo.Users ON dbo.InvoiceTahvil.UserTahvilDahandeh = dbo.Users.UserId ";

                    //Shart
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader oReader = cmd.ExecuteReader())
                        {
                            // Column positions are looked up once, before the loop, and reused for
                            // every row.
                            int InvoiceTahvilIdIndex = oReader.GetOrdinal("InvoiceTahvilId");
                            int InvoiceTahvilNumberIndex = oReader.GetOrdinal("InvoiceTahvilNumber");
                            int TahvilDateIndex = oReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = oReader.GetOrdinal("TahvilTime");
                            int UserNameIndex = oReader.GetOrdinal("UserName");
                            int TahvilGirandehIndex = oReader.GetOrdinal("TahvilGirandeh");
                            int DescriptionIndex = oReader.GetOrdinal("Description");

                            // If reading fails partway through, the catch shows the error and the
                            // rows already added are still returned.
                            while (oReader.Read())
                            {
                                var invoiceTahvilDTO = new InvoiceTahvilDTO();
                                if (!oReader.IsDBNull(InvoiceTahvilIdIndex)) invoiceTahvilDTO.InvoiceTahvilId = System.Convert.ToInt32(oReader[InvoiceTahvilIdIndex]);
                                if (!oReader.IsDBNull(InvoiceTahvilNumberIndex)) invoiceTahvilDTO.InvoiceTahvilNumber = System.Convert.ToInt32(oReader[InvoiceTahvilNumberIndex]);
                                if (!oReader.IsDBNull(TahvilDateIndex)) invoiceTahvilDTO.TahvilDate = System.Convert.ToDateTime(oReader[TahvilDateIndex]);
                                if (!oReader.IsDBNull(TahvilTimeIndex)) invoiceTahvilDTO.TahvilTime = System.Convert.ToString(oReader[TahvilTimeIndex]);
                                if (!oReader.IsDBNull(UserNameIndex)) invoiceTahvilDTO.UserName = System.Convert.ToString(oReader[UserNameIndex]);
                                if (!oReader.IsDBNull(TahvilGirandehIndex)) invoiceTahvilDTO.TahvilGirandeh = System.Convert.ToString(oReader[TahvilGirandehIndex]);
                                if (!oReader.IsDBNull(DescriptionIndex)) invoiceTahvilDTO.Description = System.Convert.ToString(oReader[DescriptionIndex]);

                                list.Add(invoiceTahvilDTO);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Writes changed header fields and replaces all of the receipt's items, using optimistic
        /// concurrency. NetWorkCode is -1 if the stored row could not be loaded, 1 if its row
        /// version differs from the caller's copy (nothing is written in either case), and 0
        /// otherwise. 0 is also left in place when the write itself fails.
        /// </summary>
        public void Update(InvoiceTahvilDATA InvoiceTahvil_DATA, out int NetWorkCode)
        {
            InvoiceTahvilItemDA InvoiceTahvilItemDA = new InvoiceTahvilItemDA();
            NetWorkCode = 0;

            //--------------------------------------------------------------
            //                         TimeStamp
            //--------------------------------------------------------------
            InvoiceTahvilDATA _InvoiceTahvilDATA = GetById(InvoiceTahvil_DATA.InvoiceTahvilId);

            //record was deleted by another user
            if (_InvoiceTahvilDATA == null)
            {
                // GetById returns null for a missing row and also for any error while loading, so
                // both cases are reported as -1.
                NetWorkCode = -1;
                return;
            }


            // Row versions are compared byte by byte over the length of the stored value. The
            // caller's MyTimeStamp must be the array that GetById returned earlier for this
            // receipt.
            int length = _InvoiceTahvilDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                // Both bytes are compared as text. Byte values print as unique decimal strings, so
                // equal text means equal bytes.
                string TimeStamp1 = InvoiceTahvil_DATA.MyTimeStamp.GetValue(i).ToString();
                string TimeStamp2 = _InvoiceTahvilDATA.MyTimeStamp.GetValue(i).ToString();
                if (TimeStamp1 != TimeStamp2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // The version check and this update are not inside the same transaction, so a change
            // made by someone else between the two steps is not detected.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // Every column except MyTimeStamp is written from the caller's object. Fields
                    // the caller left at their defaults overwrite the stored values.
                    cmd.CommandText = "Update InvoiceTahvil  set TahvilType=@TahvilType,InvoiceTahvilNumber=@InvoiceTahvilNumber,TahvilDate=@TahvilDate,TahvilTime=@TahvilTime,UserTahvilDahandeh=@UserTahvilDahandeh ,TahvilGirandeh=@TahvilGirandeh,Description=@Description  ";
                    cmd.CommandText += "where InvoiceTahvilId=@InvoiceTahvilId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TahvilType", InvoiceTahvil_DATA.TahvilType);
                    cmd.Parameters.AddWithValue("@InvoiceTahvilNumber", InvoiceTahvil_DATA.InvoiceTahvilNumber);
                    cmd.Parameters.AddWithValue("@TahvilDate", InvoiceTahvil_DATA.TahvilDate);
                    cmd.Parameters.AddWithValue("@TahvilTime", InvoiceTahvil_DATA.TahvilTime);
                    cmd.Parameters.AddWithValue("@UserTahvilDahandeh", InvoiceTahvil_DATA.UserTahvilDahandeh);
                    cmd.Parameters.AddWithValue("@TahvilGirandeh", InvoiceTahvil_DATA.TahvilGirandeh);
                    cmd.Parameters.AddWithValue("@Description", InvoiceTahvil_DATA.Description);

                    cmd.Parameters.AddWithValue("@InvoiceTahvilId", InvoiceTahvil_DATA.InvoiceTahvilId);

                    try
                    {
                        conn.Open();
                        using (SqlTransaction transaction = conn.BeginTransaction())
                        {
                            // The transaction is attached before the command is passed to
                            // InvoiceTahvilItemDA. This keeps the item delete and the re-inserts
                            // in the same unit as the header update.
                            cmd.Transaction = transaction;

                            try
                            {
                                // After the header update, all existing items of this receipt are
                                // deleted and then the caller's list is inserted again. An empty
                                // TheInvoiceTahvilItem leaves the receipt with no items.
                                cmd.ExecuteNonQuery();

                                //حذف همه اقلام رسید
                                InvoiceTahvilItemDA.Delete(InvoiceTahvil_DATA.InvoiceTahvilId, cmd);

                                //اضافه كردن همه اقلام موجود
                                for (int i = 0; i < InvoiceTahvil_DATA.TheInvoiceTahvilItem.Count; i++)
                                {
                                    // Each item's InvoiceTahvilId in the caller's list is set to
                                    // the receipt id, so items copied from another receipt are
                                    // moved to this one.
                                    InvoiceTahvil_DATA.TheInvoiceTahvilItem[i].InvoiceTahvilId = InvoiceTahvil_DATA.InvoiceTahvilId;
                                    InvoiceTahvilItemDA.Insert(InvoiceTahvil_DATA.TheInvoiceTahvilItem[i], cmd);
                                }

                                transaction.Commit();
                            }
                            catch (System.Exception expt)
                            {
                                // On failure everything is rolled back, including the header
                                // update and the item delete, and NetWorkCode stays 0.
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, expt.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a receipt header and all of its items in one transaction, then shows a
        /// confirmation message. Errors are shown to the user and not returned.
        /// </summary>
        public void Delete(int InvoiceTahvilId)
        {
            InvoiceTahvilItemDA InvoiceTahvilItemDA = new InvoiceTahvilItemDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // The header row is deleted first and the items second, both through this same
                    // command and transaction.
                    cmd.CommandText = " Delete From InvoiceTahvil  ";
                    //sharte mokhtas server
                    cmd.CommandText += "where InvoiceTahvilId=@InvoiceTahvilId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceTahvilId", InvoiceTahvilId);

                    try
                    {
                        conn.Open();
                        using (SqlTransaction transaction = conn.BeginTransaction())
                        {
                            cmd.Transaction = transaction;

                            try
                            {
                                // InvoiceTahvilItemDA.Delete gets the command with the transaction
                                // already set, so the item delete commits or rolls back together
                                // with the header delete.
                                cmd.ExecuteNonQuery();
                                InvoiceTahvilItemDA.Delete(InvoiceTahvilId, cmd);
                                transaction.Commit();
                                // The confirmation is shown only after Commit succeeds. A failure
                                // shows the error message box instead.
                                MessageBox.Show("رسید با كليه متعلقات ، با موفقيت حذف شد");
                            }
                            catch (System.Exception expt)
                            {
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, expt.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the total FewTahvil delivered for one product of one invoice, across all
        /// receipts. Returns 0 when there are no matching items and also when the query fails.
        /// </summary>
        public decimal FindSumFewTahvilByInvoiceIdProductId(int InvoiceId, int ProductId)
        {
            decimal SumFewTahvil = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // An aggregate with ISNULL always returns exactly one row. For example, no
                    // matching items gives SUM = NULL, which ISNULL turns into 0.
                    cmd.CommandText = " SELECT   ISNULL(SUM(FewTahvil), 0)  AS SumFewTahvil  FROM         dbo.InvoiceTahvilItem  WHERE     (InvoiceId = @InvoiceId) AND (ProductId = @ProductId)  ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader oReader = cmd.ExecuteReader())
                        {
                            int SumFewTahvilIndex = oReader.GetOrdinal("SumFewTahvil");
                            // GetOrdinal works before Read because it only uses the result's
                            // schema. HasRows is then always true for this query.
                            oReader.Read();

                            if (oReader.HasRows)
                            {
                                SumFewTahvil = System.Convert.ToDecimal(oReader[SumFewTahvilIndex]);
                            }
                            
                        }
                    }
                    catch (System.Exception exp)
                    {
                        SumFewTahvil = 0;
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return SumFewTahvil;
        }

        /// <summary>
        /// Lists invoices together with their customer name and the name of the user who created
        /// them. The list is limited to the invoice ids that Criteria gives.
        /// </summary>
        public IList<InvoiceTahvilStatusDTO> FindInvoiceTahvilStatusDTO(string Criteria, string _SortType)
        {
            IList<InvoiceTahvilStatusDTO> list = new List<InvoiceTahvilStatusDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // Criteria goes inside IN ( ... ), so it must be a comma-separated id list
                    // such as 3,5,9 or a subquery. _SortType is appended after the closing
                    // parenthesis, so it can be an ORDER BY clause or an empty string. An empty
                    // Criteria gives "IN ()", which SQL Server rejects; the catch then shows the
                    // error and an empty list is returned.
                    cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Customer.FullName, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser,   dbo.Users.UserName " +
                                      " FROM         dbo.Invoice INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  WHERE     (dbo.Invoice.InvoiceId IN " + Criteria+")"+_SortType;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader oReader = cmd.ExecuteReader())
                        {
                            int InvoiceIdIndex = oReader.GetOrdinal("InvoiceId");
                            int InvoiceNumberIndex = oReader.GetOrdinal("InvoiceNumber");
                            int FullNameIndex = oReader.GetOrdinal("FullName");
                            int InvoiceDateIndex = oReader.GetOrdinal("InvoiceDate");
                            int TimeUserIndex = oReader.GetOrdinal("TimeUser");
                            int UserNameIndex = oReader.GetOrdinal("UserName");


                            while (oReader.Read())
                            {
                                var invoiceTahvilStatusDTO = new InvoiceTahvilStatusDTO();
                                if (!oReader.IsDBNull(InvoiceIdIndex)) invoiceTahvilStatusDTO.InvoiceId = System.Convert.ToInt32(oReader[InvoiceIdIndex]);
                                if (!oReader.IsDBNull(InvoiceNumberIndex)) invoiceTahvilStatusDTO.InvoiceNumber = System.Convert.ToInt32(oReader[InvoiceNumberIndex]);
                                if (!oReader.IsDBNull(FullNameIndex)) invoiceTahvilStatusDTO.FullName = System.Convert.ToString(oReader[FullNameIndex]);
                                if (!oReader.IsDBNull(InvoiceDateIndex)) invoiceTahvilStatusDTO.InvoiceDate = System.Convert.ToDateTime(oReader[InvoiceDateIndex]);
                                if (!oReader.IsDBNull(TimeUserIndex)) invoiceTahvilStatusDTO.TimeUser = System.Convert.ToString(oReader[TimeUserIndex]);
                                if (!oReader.IsDBNull(UserNameIndex)) invoiceTahvilStatusDTO.UserName = System.Convert.ToString(oReader[UserNameIndex]);


                                list.Add(invoiceTahvilStatusDTO);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Lists every delivery of one product against one invoice. Each row has receipt details,
        /// item quantity, item description and the name of the user who handed it over, ordered by
        /// TahvilDate.
        /// </summary>
        public IList<ProductTahvilStatusDATA> FindProductTahvilStatus(int InvoiceId,int ProductId)
        {
            IList<ProductTahvilStatusDATA> list = new List<ProductTahvilStatusDATA>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // Rows come from the item lines, not the receipts. A receipt with two lines
                    // for the same product appears twice. TOP (100) PERCENT lets the ORDER BY sit
                    // in the query unchanged.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.InvoiceTahvil.InvoiceTahvilId, dbo.InvoiceTahvil.InvoiceTahvilNumber, dbo.InvoiceTahvil.TahvilDate, " +
                    "   dbo.InvoiceTahvil.TahvilTime, dbo.InvoiceTahvil.TahvilGirandeh, dbo.InvoiceTahvil.Description AS InvoiceTahvilDescription,    " +
                    " dbo.InvoiceTahvilItem.FewTahvil, dbo.InvoiceTahvilItem.Description AS InvoiceTahvilItemDescription,    " +
                    " dbo.Users.UserName AS UserTahvilDahandeh  FROM         dbo.InvoiceTahvil INNER JOIN                       " +
                    " dbo.InvoiceTahvilItem ON dbo.InvoiceTahvil.InvoiceTahvilId = dbo.InvoiceTahvilItem.InvoiceTahvilId INNER JOIN " +
                    "                       dbo.Users ON dbo.InvoiceTahvil.UserTahvilDahandeh = dbo.Users.UserId  " +
                    "WHERE     (dbo.InvoiceTahvilItem.InvoiceId = @InvoiceId) AND (dbo.InvoiceTahvilItem.ProductId = @ProductId)  " +
                    "ORDER BY dbo.InvoiceTahvil.TahvilDate"
                    ;

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader oReader = cmd.ExecuteReader())
                        {
                            int InvoiceTahvilIdIndex = oReader.GetOrdinal("InvoiceTahvilId");
                            int InvoiceTahvilNumberIndex = oReader.GetOrdinal("InvoiceTahvilNumber");
                            int TahvilGirandehIndex = oReader.GetOrdinal("TahvilGirandeh");
                            int TahvilDateIndex = oReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = oReader.GetOrdinal("TahvilTime");
                            int InvoiceTahvilDescriptionIndex = oReader.GetOrdinal("InvoiceTahvilDescription");
                            int FewTahvilIndex = oReader.GetOrdinal("FewTahvil");
                            int InvoiceTahvilItemDescriptionIndex = oReader.GetOrdinal("InvoiceTahvilItemDescription");
                            int UserTahvilDahandehIndex = oReader.GetOrdinal("UserTahvilDahandeh");
                            

                            // Rows are added in the order of TahvilDate. Rows with the same date
                            // come back in no defined order, because TahvilTime is not part of the
                            // sort.
                            while (oReader.Read())
                            {
                                var productTahvilStatusDATA = new ProductTahvilStatusDATA() ; 
                                if (!oReader.IsDBNull(InvoiceTahvilIdIndex)) productTahvilStatusDATA.InvoiceTahvilId = System.Convert.ToInt32(oReader[InvoiceTahvilIdIndex]);
                                if (!oReader.IsDBNull(InvoiceTahvilNumberIndex)) productTahvilStatusDATA.InvoiceTahvilNumber = System.Convert.ToInt32(oReader[InvoiceTahvilNumberIndex]);
                                if (!oReader.IsDBNull(TahvilDateIndex)) productTahvilStatusDATA.TahvilDate = System.Convert.ToDateTime(oReader[TahvilDateIndex]);
                                if (!oReader.IsDBNull(TahvilTimeIndex)) productTahvilStatusDATA.TahvilTime = System.Convert.ToString(oReader[TahvilTimeIndex]);
                                if (!oReader.IsDBNull(TahvilGirandehIndex)) productTahvilStatusDATA.TahvilGirandeh = System.Convert.ToString(oReader[TahvilGirandehIndex]);
                                if (!oReader.IsDBNull(InvoiceTahvilDescriptionIndex)) productTahvilStatusDATA.InvoiceTahvilDescription = System.Convert.ToString(oReader[InvoiceTahvilDescriptionIndex]);
                                if (!oReader.IsDBNull(FewTahvilIndex)) productTahvilStatusDATA.FewTahvil = System.Convert.ToDecimal(oReader[FewTahvilIndex]);
                                if (!oReader.IsDBNull(InvoiceTahvilItemDescriptionIndex)) productTahvilStatusDATA.InvoiceTahvilItemDescription = System.Convert.ToString(oReader[InvoiceTahvilItemDescriptionIndex]);
                                if (!oReader.IsDBNull(UserTahvilDahandehIndex)) productTahvilStatusDATA.UserTahvilDahandeh = System.Convert.ToString(oReader[UserTahvilDahandehIndex]);
                             
                                list.Add(productTahvilStatusDATA);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }

            return list;
 
        }

        /// <summary>
        /// Total FewTahvil delivered for a product, on any invoice, on receipts dated on or after
        /// the day of StartDate. Together with FewTahvilOfProductBeforeDate, it splits the
        /// product's total at midnight of that day.
        /// </summary>
        public decimal FewTahvilOfProductAfterDate(int ProductId, DateTime StartDate)
        {
            decimal FewTahvil = 0 ;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // Receipts whose TahvilDate falls on StartDate's own day are counted here,
                    // because the comparison is >= to midnight.
                    cmd.CommandText =
                    "SELECT     ISNULL(SUM(dbo.InvoiceTahvilItem.FewTahvil), 0) AS FewTahvil "+
 " FROM         dbo.InvoiceTahvil INNER JOIN   " +
                    "dbo.InvoiceTahvilItem ON dbo.InvoiceTahvil.InvoiceTahvilId = dbo.InvoiceTahvilItem.InvoiceTahvilId " +
             " WHERE  (dbo.InvoiceTahvilItem.ProductId = @ProductId)  AND (dbo.InvoiceTahvil.TahvilDate >=@StartDate)"


                    ;

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    // Only the date part is passed. For example, a StartDate of 14:30 on some day
                    // is sent as midnight of that day, so earlier receipts from that day still
                    // count here.
                    cmd.Parameters.AddWithValue("@StartDate", StartDate.Date);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader oReader = cmd.ExecuteReader())
                        {

                            // The ISNULL aggregate always returns one row, so this read succeeds
                            // and gives 0 when nothing matches. The 0 set at the start only
                            // remains after an error.
                            if (oReader.Read())
                            {
                                FewTahvil = System.Convert.ToDecimal(oReader["FewTahvil"]);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return FewTahvil; 
        }

        /// <summary>
        /// Total FewTahvil delivered for a product on receipts dated strictly before the day of
        /// StartDate. It is the counterpart of FewTahvilOfProductAfterDate, and the two sums add up
        /// to the product's total across all receipts.
        /// </summary>
        public decimal FewTahvilOfProductBeforeDate(int ProductId, DateTime StartDate)
        {
            decimal FewTahvil = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // The strict < against midnight of StartDate's day leaves that whole day to
                    // FewTahvilOfProductAfterDate, so no receipt is counted in both methods.
                    cmd.CommandText =
                    "SELECT     ISNULL(SUM(dbo.InvoiceTahvilItem.FewTahvil), 0) AS FewTahvil " +
 " FROM         dbo.InvoiceTahvil INNER JOIN   " +
                    "dbo.InvoiceTahvilItem ON dbo.InvoiceTahvil.InvoiceTahvilId = dbo.InvoiceTahvilItem.InvoiceTahvilId " +
             " WHERE  (dbo.InvoiceTahvilItem.ProductId = @ProductId)  AND (dbo.InvoiceTahvil.TahvilDate <@StartDate)"


                    ;

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    // The time of day is dropped in the same way as in
                    // FewTahvilOfProductAfterDate, so both methods split at the same point.
                    cmd.Parameters.AddWithValue("@StartDate", StartDate.Date);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader oReader = cmd.ExecuteReader())
                        {

                            // The query returns one row even when nothing matches. If an error
                            // occurs, the method returns 0 after showing it.
                            if (oReader.Read())
                            {
                                FewTahvil = System.Convert.ToDecimal(oReader["FewTahvil"]);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return FewTahvil;
        }
    }
}
