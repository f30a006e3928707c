/*
 * Reads and writes AnbarGardani header rows together with their item rows, which are handled
 * through AnbarGardaniItemDA. Insert, Update and Delete each run inside one transaction on one
 * command, and they pass that command to the item helper so header and item work is committed or
 * rolled back together. Update first reloads the stored row with GetById and compares its
 * myTimeStamp bytes with the caller's copy, and it refuses to write when they differ. FindDTO
 * lists headers using a SQL tail supplied by the caller, while the invoice methods link a header
 * to an invoice id and look it up by one. Errors are shown in a message box and become null, 0 or
 * -1 results rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class AnbarGardaniDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr at construction and used for every
        /// connection this instance opens.
        /// </summary>
        private string _ConSTR;
        public AnbarGardaniDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one header row by id, then its items through
        /// AnbarGardaniItemDA.FillAnbarGardaniList. Only the first row is read. If no row matches,
        /// reading a column after the failed Read throws, so the catch shows the error and the
        /// method returns null. Update relies on that null to detect a missing row.
        /// </summary>
        public AnbarGardaniDATA GetById(Int32 AnbarGardaniId)
        {
            AnbarGardaniDATA _AnbarGardani_DATA = new AnbarGardaniDATA();
            // Each call opens and disposes its own connection; nothing is held between calls.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // ISNULL turns a NULL Description into an empty string, so the GetString call
                    // below always has a value to read.
                    cm.CommandText = @" select  SabtDate, UserId, ISNULL(Description, '') AS Description, TaeedShodeh,ForoshInvoiceId,KharidInvoiceId, myTimeStamp,  HasExistDate , ExistDate  from AnbarGardani " +
                                     " where AnbarGardaniId=@AnbarGardaniId";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);

                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            dr.Read();
                            Int32 C1 = dr.GetOrdinal("SabtDate");
                            Int32 C2 = dr.GetOrdinal("UserId");
                            Int32 C3 = dr.GetOrdinal("Description");
                            Int32 C4 = dr.GetOrdinal("TaeedShodeh");
                            Int32 C5 = dr.GetOrdinal("ForoshInvoiceId");
                            Int32 C6 = dr.GetOrdinal("KharidInvoiceId");
                            Int32 C7 = dr.GetOrdinal("myTimeStamp");
                            Int32 C8 = dr.GetOrdinal("HasExistDate");
                            Int32 C9 = dr.GetOrdinal("ExistDate");

                            // AnbarGardaniId is not selected, so the argument is copied into the
                            // object; the item load below keys on it.
                            _AnbarGardani_DATA.AnbarGardaniId = AnbarGardaniId;

                            if (!dr.IsDBNull(C1))
                            {
                                _AnbarGardani_DATA.SabtDate = Convert.ToDateTime(dr[C1]);
                            }
                            if (!dr.IsDBNull(C2))
                            {
                                _AnbarGardani_DATA.UserId = Convert.ToInt32(dr[C2]);
                            }
                            if (!dr.IsDBNull(C3))
                            {
                                _AnbarGardani_DATA.Description = dr.GetString(C3);
                            }
                            if (!dr.IsDBNull(C4))
                            {
                                _AnbarGardani_DATA.TaeedShodeh = Convert.ToBoolean(dr[C4]);
                            }
                            if (!dr.IsDBNull(C5))
                            {
                                _AnbarGardani_DATA.ForoshInvoiceId = Convert.ToInt32(dr[C5]);
                            }
                            if (!dr.IsDBNull(C6))
                            {
                                _AnbarGardani_DATA.KharidInvoiceId = Convert.ToInt32(dr[C6]);
                            }
                            if (!dr.IsDBNull(C7))
                            {
                                // The row version bytes are kept as read so Update can compare
                                // them with the database copy before writing.
                                _AnbarGardani_DATA.MyTimeStamp = (Byte[])dr[C7];
                            }
                            if (!dr.IsDBNull(C8))
                            {
                                _AnbarGardani_DATA.HasExistDate = Convert.ToBoolean(dr[C8]);
                            }
                            if (!dr.IsDBNull(C9))
                            {
                                _AnbarGardani_DATA.ExistDate = Convert.ToDateTime(dr[C9]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the failure signal for callers, and it also makes the item load
                        // below be skipped.
                        _AnbarGardani_DATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            if (_AnbarGardani_DATA != null)
            {
                AnbarGardaniItemDA _AnbarGardaniItem_DA = new AnbarGardaniItemDA();
                _AnbarGardani_DATA.TheAnbarGardaniItem = _AnbarGardaniItem_DA.FillAnbarGardaniList(_AnbarGardani_DATA.AnbarGardaniId);
            }

            return _AnbarGardani_DATA;
        }

        /// <summary>
        /// Deletes a header and its items in one transaction. The header delete runs first on cm,
        /// and then the same command, still bound to tr, is passed to the item helper. If either
        /// step throws, both are rolled back and the error is shown. An id with no matching row
        /// deletes nothing and raises no error by itself.
        /// </summary>
        public void Delete(Int32 AnbarGardaniId)
        {
            AnbarGardaniItemDA _AnbarGardaniItem_DA = new AnbarGardaniItemDA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = "Delete From AnbarGardani where AnbarGardaniId=@AnbarGardaniId";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);

                    try
                    {
                        cn.Open();
                        using (SqlTransaction tr = cn.BeginTransaction())
                        {
                            cm.Transaction = tr;
                            try
                            {
                                cm.ExecuteNonQuery();
                                _AnbarGardaniItem_DA.Delete(AnbarGardaniId, cm);
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                tr.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before anything was changed.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a header and all its items and returns the new id, or 0 when nothing was stored.
        /// The INSERT and SELECT scope_identity() run as one batch, so ExecuteScalar receives the
        /// identity generated by this insert in this scope.
        /// </summary>
        public Int32 Insert(AnbarGardaniDATA AnbarGardaniData)
        {
            AnbarGardaniItemDA _AnbarGardaniItem_DA = new AnbarGardaniItemDA();

            Int32 _Id = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = "Insert Into AnbarGardani " +
                                     " (SabtDate,UserId,Description,TaeedShodeh,ForoshInvoiceId,KharidInvoiceId,HasExistDate,ExistDate) " +
                                     "   values " +
                                     "   (@SabtDate,@UserId,@Description ,@TaeedShodeh,@ForoshInvoiceId,@KharidInvoiceId,@HasExistDate,@ExistDate)" +
                                     "   select scope_identity() as AnbarGardaniId ";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SabtDate", AnbarGardaniData.SabtDate);
                    cm.Parameters.AddWithValue("@UserId", AnbarGardaniData.UserId);
                    cm.Parameters.AddWithValue("@Description", AnbarGardaniData.Description);
                    cm.Parameters.AddWithValue("@TaeedShodeh", AnbarGardaniData.TaeedShodeh);
                    cm.Parameters.AddWithValue("@ForoshInvoiceId", AnbarGardaniData.ForoshInvoiceId);
                    cm.Parameters.AddWithValue("@KharidInvoiceId", AnbarGardaniData.KharidInvoiceId);
                    cm.Parameters.AddWithValue("@HasExistDate", AnbarGardaniData.HasExistDate);
                    cm.Parameters.AddWithValue("@ExistDate", AnbarGardaniData.ExistDate);

                    try
                    {
                        cn.Open();
                        // The transaction begins only after Open succeeds; if the using block
                        // disposes it without Commit or Rollback, the uncommitted work is rolled
                        // back.
                        using (SqlTransaction tr = cn.BeginTransaction())
                        {
                            cm.Transaction = tr;
                            try
                            {
                                // ExecuteScalar returns the first column of the first row, which
                                // is the new id. For example, an identity of 57 makes _Id 57, and
                                // every item gets AnbarGardaniId 57 before it is inserted.
                                Object result = cm.ExecuteScalar();
                                if (result != null)
                                {
                                    _Id = Convert.ToInt32(result);

                                    // Each item is stamped with the new id and written through the
                                    // same cm, which carries tr. If any item fails, the catch
                                    // rolls back the header as well and the method returns 0.
                                    for (int i = 0; i < AnbarGardaniData.TheAnbarGardaniItem.Count; i++)
                                    {
                                        AnbarGardaniData.TheAnbarGardaniItem[i].AnbarGardaniId = _Id;
                                        _AnbarGardaniItem_DA.Insert(AnbarGardaniData.TheAnbarGardaniItem[i], cm);
                                    }

                                    tr.Commit();
                                }
                                else
                                {
                                    // A null scalar means no id came back, so the transaction is
                                    // rolled back and 0 is returned as the failure value.
                                    _Id = 0;
                                    tr.Rollback();
                                    MessageBox.Show("ثبت با خطا مواجهه شد");
                                }
                            }
                            catch (Exception ex)
                            {
                                _Id = 0;
                                tr.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Opening the connection or starting the transaction failed; 0 again means
                        // no record exists.
                        _Id = 0;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Id;

        }

        /// <summary>
        /// Updates a header and replaces its items, guarded by a row version check. NetWorkCode is
        /// 0 on success, 1 when the stored version differs from the caller's, and -1 when the row
        /// can't be loaded or the write fails. ForoshInvoiceId and KharidInvoiceId are not in the
        /// SET list, so they keep their stored values; only the two invoice-id methods change them.
        /// </summary>
        public void Update(AnbarGardaniDATA AnbarGardaniData, out Int32 NetWorkCode)
        {
            AnbarGardaniItemDA _AnbarGardaniItem_DA = new AnbarGardaniItemDA();

            NetWorkCode = 0;

            // Reloading the row gives the current myTimeStamp to compare against; a null result
            // stops the method with -1 before any write.
            AnbarGardaniDATA _AnbarGardaniDataFromDB = GetById(AnbarGardaniData.AnbarGardaniId);
            if (_AnbarGardaniDataFromDB == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The bytes are compared one at a time as strings, for as many bytes as the stored
            // array holds. Example: stored bytes ending 07 D1 against the caller's bytes ending 07
            // D0 differ at the last index, so NetWorkCode becomes 1 and nothing is written.
            Int32 _TimeStampLength = _AnbarGardaniDataFromDB.MyTimeStamp.GetLength(0);
            for (int i = 0; i < _TimeStampLength; i++)
            {
                String _DataTimeStamp = AnbarGardaniData.MyTimeStamp.GetValue(i).ToString();
                String _DataFromDBTimeStamp = _AnbarGardaniDataFromDB.MyTimeStamp.GetValue(i).ToString();
                if (_DataTimeStamp != _DataFromDBTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = " Update AnbarGardani " +
                                     " set " +
                                     " SabtDate=@SabtDate,UserId=@UserId,Description=@Description,TaeedShodeh=@TaeedShodeh,HasExistDate=@HasExistDate ,ExistDate=@ExistDate " +
                                     " where AnbarGardaniId=@AnbarGardaniId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SabtDate", AnbarGardaniData.SabtDate);
                    cm.Parameters.AddWithValue("@UserId", AnbarGardaniData.UserId);
                    cm.Parameters.AddWithValue("@Description", AnbarGardaniData.Description);
                    cm.Parameters.AddWithValue("@TaeedShodeh", AnbarGardaniData.TaeedShodeh);
                    cm.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniData.AnbarGardaniId);
                    cm.Parameters.AddWithValue("@HasExistDate", AnbarGardaniData.HasExistDate);
                    cm.Parameters.AddWithValue("@ExistDate", AnbarGardaniData.ExistDate);
                    try
                    {
                        cn.Open();
                        // The write transaction starts only after the version check passed, on a
                        // fresh connection.
                        using (SqlTransaction tr = cn.BeginTransaction())
                        {
                            cm.Transaction = tr;
                            try
                            {
                                // Within one transaction, the header is updated and all existing
                                // items for the id are removed through the helper. The caller's
                                // items are then inserted, each with the header id set. This
                                // delete-then-insert makes the stored items match the list
                                // exactly, and an empty list leaves none.
                                cm.ExecuteNonQuery();

                                _AnbarGardaniItem_DA.Delete(AnbarGardaniData.AnbarGardaniId, cm);

                                for (int i = 0; i < AnbarGardaniData.TheAnbarGardaniItem.Count; i++)
                                {
                                    AnbarGardaniData.TheAnbarGardaniItem[i].AnbarGardaniId = AnbarGardaniData.AnbarGardaniId;
                                    _AnbarGardaniItem_DA.Insert(AnbarGardaniData.TheAnbarGardaniItem[i], cm);
                                }

                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failure returns the header and items to their state before
                                // the call and reports -1.
                                tr.Rollback();
                                NetWorkCode = -1;
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns display rows for headers joined to their user. Criteria is appended verbatim
        /// after the JOIN, so it must start with a space and hold any WHERE or ORDER BY text, for
        /// example ' where dbo.AnbarGardani.TaeedShodeh = 0'. An empty string returns every header
        /// that has a matching Users row. Because the join is INNER, headers whose UserId has no
        /// user are left out.
        /// </summary>
        public IList<AnbarGardaniDTO> FindDTO(String Criteria)
        {
            IList<AnbarGardaniDTO> List = new List<AnbarGardaniDTO>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;

                    cm.CommandText = "SELECT     dbo.AnbarGardani.AnbarGardaniId,  dbo.AnbarGardani.SabtDate, dbo.Users.UserName, dbo.AnbarGardani.Description " +
                                     "  , CASE WHEN TaeedShodeh = 1 THEN 'تایید شده' ELSE 'تایید نشده' END AS TaeedShodeh " +
                                     "  FROM         dbo.AnbarGardani INNER JOIN " +
                                     "       dbo.Users ON dbo.AnbarGardani.UserId = dbo.Users.UserId ";

                    cm.CommandText = cm.CommandText + Criteria;

                    // No parameters are used; everything the query needs is already in
                    // CommandText.
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                AnbarGardaniDTO _Anbar = new AnbarGardaniDTO();

                                Int32 C1 = dr.GetOrdinal("AnbarGardaniId");
                                Int32 C2 = dr.GetOrdinal("SabtDate");
                                Int32 C3 = dr.GetOrdinal("UserName");
                                Int32 C4 = dr.GetOrdinal("Description");
                                Int32 C5 = dr.GetOrdinal("TaeedShodeh");

                                if (!dr.IsDBNull(C1))
                                {
                                    _Anbar.AnbarGardaniId = Convert.ToInt32(dr[C1]);
                                }
                                if (!dr.IsDBNull(C2))
                                {
                                    _Anbar.SabtDate = Convert.ToDateTime(dr[C2]);
                                }
                                if (!dr.IsDBNull(C3))
                                {
                                    _Anbar.UserName = Convert.ToString(dr[C3]);
                                }
                                if (!dr.IsDBNull(C4))
                                {
                                    _Anbar.Description = Convert.ToString(dr[C4]);
                                }
                                if (!dr.IsDBNull(C5))
                                {
                                    _Anbar.TaeedShodeh = Convert.ToString(dr[C5]);
                                }
                                List.Add(_Anbar);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure shows the message and returns the rows already read, possibly
                        // none.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return List;
        }

        /// <summary>
        /// Sets TaeedShodeh to 1 and stores ForoshInvoiceId for one header in a single statement,
        /// with no explicit transaction. An unknown AnbarGardaniId changes no row and shows no
        /// error.
        /// </summary>
        public void UpdateForoshInvoiceId(Int32 AnbarGardaniId, Int32 ForoshInvoiceId)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;

                    cm.CommandText = "Update AnbarGardani " +
                                     " Set TaeedShodeh=1 " +
                                     " ,ForoshInvoiceId=@ForoshInvoiceId " +
                                     "  Where " +
                                     " AnbarGardaniId=@AnbarGardaniId ";

                    cm.Parameters.Clear();

                    cm.Parameters.AddWithValue("@ForoshInvoiceId", ForoshInvoiceId);
                    cm.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);
                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Same as UpdateForoshInvoiceId but writes KharidInvoiceId instead. TaeedShodeh is set to
        /// 1 in both methods, and the other invoice column keeps its stored value.
        /// </summary>
        public void UpdateKharidInvoiceId(Int32 AnbarGardaniId, Int32 KharidInvoiceId)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;

                    cm.CommandText = "Update AnbarGardani " +
                                     " Set TaeedShodeh=1 " +
                                     "  ,KharidInvoiceId=@KharidInvoiceId " +
                                     "  Where " +
                                     " AnbarGardaniId=@AnbarGardaniId ";

                    cm.Parameters.Clear();

                    cm.Parameters.AddWithValue("@KharidInvoiceId", KharidInvoiceId);
                    cm.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);
                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the header linked to an invoice id by matching the one number against both
        /// ForoshInvoiceId and KharidInvoiceId. Only the first row read is used, and with no ORDER
        /// BY the server decides which row comes first when several match. With no match, reading a
        /// column after the failed Read throws and the silent catch returns 0, so 0 means either
        /// not found or failed.
        /// </summary>
        public Int32 GetAnbarGardaniIdFromInvoiceId(Int32 InvoiceId)
        {
            Int32 _AnbarGardaniId = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;

                    cm.CommandText = "SELECT     AnbarGardaniId " +
                                     " FROM         dbo.AnbarGardani " +
                                     "  WHERE     (ForoshInvoiceId = @InvoiceId) OR " +
                                     " (KharidInvoiceId = @InvoiceId) ";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            dr.Read();
                            Int32 C1 = dr.GetOrdinal("AnbarGardaniId");

                            if (!dr.IsDBNull(C1))
                            {
                                _AnbarGardaniId = Convert.ToInt32(dr[C1]);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        _AnbarGardaniId = 0;
                    }
                }
            }
            return _AnbarGardaniId;
        }
    }
}
