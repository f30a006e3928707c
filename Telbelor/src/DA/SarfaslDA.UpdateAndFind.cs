/*
 * Data-access members for the Sarfasl table: optimistic-concurrency and transactional updates,
 * delete-eligibility checks, next-code lookups and several row searches. Most methods open a
 * private connection from _ConSTR, run one statement, and show any exception in a message box
 * instead of throwing, so callers get a default value (false, 0, "" or an empty collection) on
 * failure. The overloads taking a SqlCommand use the caller's connection and any transaction on
 * it, and let exceptions propagate. Criteria strings are concatenated into the SQL text, so
 * callers pass complete clause fragments. The array-building finders call FindSarfasl, then
 * GetById and sum queries for each returned row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// جدول سرفصل ها از نوع پایین ترین سطح
    /// </summary>
    public partial class SarfaslDA
    {
        /// <summary>
        /// Updates one row in two steps. It first compares timestamps against the stored row and
        /// returns early with NetWorkCode -1 if the row is gone or 1 if it changed. Otherwise it
        /// updates the row matched by SarfaslCode and copies the group and expense-center ids to
        /// every row with the same Col_Code, inside one transaction.
        /// </summary>
        public void UpdateBySarfaslCode(SarfaslDATA sarfasl, out int NetWorkCode)
        {
            // 0 means the concurrency check passed. It stays 0 even if the SQL below fails,
            // because those errors are only shown in a message box.
            NetWorkCode = 0;
            SarfaslDATA _tableOld = new SarfaslDATA();
            // GetById returning null is taken to mean the row no longer exists, so nothing is
            // written.
            _tableOld = this.GetById(sarfasl.SarfaslId);
            if (_tableOld == null)
            {
                NetWorkCode = -1;/// old table was deleted on datastore
                return;
            }
            else
            {
                // The stored timestamp's length bounds the loop, so sarfasl.MyTimeStamp must be at
                // least that long or GetValue throws out of this method uncaught. Comparing the
                // elements as strings works byte by byte. Any single differing element counts as a
                // concurrent change.
                int _cnt = _tableOld.MyTimeStamp.GetLength(0);
                for (int i = 0; i < _cnt; i++)
                {
                    string _new = sarfasl.MyTimeStamp.GetValue(i).ToString();
                    string _old = _tableOld.MyTimeStamp.GetValue(i).ToString();
                    if (_new != _old)
                    {///tableOld is Changed by another user on DataStore
                        NetWorkCode = 1;
                        return;
                    }
                };
            }

            // Reached only when every timestamp element matched, so the caller's copy still
            // reflects the stored row.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    // Rows are matched by SarfaslCode rather than SarfaslId, and the code columns
                    // themselves are not changed here.
                    myCommand.CommandText = "update Sarfasl set SarfaslName=@SarfaslName,Eccense_GroupId=@Eccense_GroupId,GroupsId=@GroupsId,CanDelete=@CanDelete " +
                                           ",Mandeh=@Mandeh,Description=@Description,ExpenseCenterId=@ExpenseCenterId" +
                                           " where SarfaslCode=@SarfaslCode";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SarfaslName", sarfasl.SarfaslName);
                    myCommand.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
                    myCommand.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
                    myCommand.Parameters.AddWithValue("@CanDelete", sarfasl.CanDelete);
                    myCommand.Parameters.AddWithValue("@Mandeh", sarfasl.Mandeh);
                    myCommand.Parameters.AddWithValue("@Description", sarfasl.Description);
                    myCommand.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
                    myCommand.Parameters.AddWithValue("@SarfaslCode", sarfasl.SarfaslCode);

                    try
                    {
                        con.Open();
                        // Both updates share this transaction, so the group and expense-center
                        // propagation to sibling rows is applied together with the row edit or not
                        // at all.
                        using (System.Data.SqlClient.SqlTransaction t = con.BeginTransaction())
                        {
                            myCommand.Transaction = t;

                            try
                            {
                                myCommand.ExecuteNonQuery();
                                using (SqlCommand myCommand2 = new SqlCommand())
                                {
                                    myCommand2.Transaction = t;
                                    myCommand2.Connection = con;
                                    myCommand2.CommandType = CommandType.Text;
                                    // This touches every row whose Col_Code equals the edited
                                    // row's, including the row just updated. For example, if three
                                    // rows share one Col_Code, all three end up with the new
                                    // GroupsId, Eccense_GroupId and ExpenseCenterId.
                                    myCommand2.CommandText = " Update sarfasl  set GroupsId=@GroupsId,Eccense_GroupId=@Eccense_GroupId,ExpenseCenterId=@ExpenseCenterId " +
                                                            " where Col_Code=@Col_Code";
                                    myCommand2.Parameters.Clear();
                                    myCommand2.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
                                    myCommand2.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
                                    myCommand2.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
                                    myCommand2.Parameters.AddWithValue("@Col_Code", sarfasl.Col_Code);
                                    myCommand2.ExecuteNonQuery();
                                }
                                // Commit runs only after both statements succeed; a failure in
                                // either jumps to the rollback below.
                                t.Commit();
                            }
                            catch (Exception ex)
                            {

                                // Rolling back undoes the first update if the second one failed.
                                // The error is then shown, not rethrown.
                                t.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Catches failures of Open or BeginTransaction, which happen before any
                        // transaction exists.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the caller's command, so the connection, any transaction and error handling
        /// belong to the caller. Exceptions from ExecuteNonQuery propagate.
        /// </summary>
        public void Update(SarfaslDATA sarfasl, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // SarfaslCode appears in both SET and WHERE with the same value, so the row is found
            // by its current code and that code is left unchanged. Col_Code, Moien_Code and
            // Tafzili_Code are rewritten from sarfasl.
            theCommand.CommandText = "update Sarfasl set SarfaslName=@SarfaslName,SarfaslCode=@SarfaslCode,Eccense_GroupId=@Eccense_GroupId,GroupsId=@GroupsId " +
                                    ",Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code,CanDelete=@CanDelete " +
                                     ",Mandeh=@Mandeh,Description=@Description,ExpenseCenterId=@ExpenseCenterId" +
                                    " where SarfaslCode=@SarfaslCode";
            // Clearing first lets one command object be reused across calls without leftover
            // parameters.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SarfaslName", sarfasl.SarfaslName);
            theCommand.Parameters.AddWithValue("@SarfaslCode", sarfasl.SarfaslCode);
            theCommand.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
            theCommand.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
            theCommand.Parameters.AddWithValue("@Col_Code", sarfasl.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", sarfasl.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", sarfasl.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CanDelete", sarfasl.CanDelete);
            theCommand.Parameters.AddWithValue("@Mandeh", sarfasl.Mandeh);
            theCommand.Parameters.AddWithValue("@Description", sarfasl.Description);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets only ExpenseCenterId on the row with the given SarfaslId. A missing id updates zero
        /// rows silently, and errors are shown rather than thrown.
        /// </summary>
        public void UpdateExpenseCenterId(int _sarfaslId, int _MHazinehId)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update Sarfasl set ExpenseCenterId=@ExpenseCenterId" +
                                           " where SarfaslId=@SarfaslId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SarfaslId", _sarfaslId);
                    myCommand.Parameters.AddWithValue("@ExpenseCenterId", _MHazinehId);
                    try
                    {
                        con.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Renames the row with the given SarfaslId. It follows the same pattern as
        /// UpdateExpenseCenterId: zero rows affected is not reported, and errors go to a message
        /// box.
        /// </summary>
        public void UpdateSarfaslName(int _sarfaslId, string _SarfaslName)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update Sarfasl set SarfaslName=@SarfaslName" +
                                           " where SarfaslId=@SarfaslId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SarfaslId", _sarfaslId);
                    myCommand.Parameters.AddWithValue("@SarfaslName", _SarfaslName);
                    try
                    {
                        con.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// آیا سر فصلی از نوع کل دارای معین وابسته است 
        /// اگر ندارد و خودش در چندین مکان استفاده شده باشد قابل حذف است
        /// </summary>
        /// <param name="col_code">کد کل</param>
        /// <returns>
        /// در صورت شرایط مزبور درست است
        /// در صورت مقدار داشتن کد معین اشتباه است
        /// </returns>
        public bool CanDeleteCol(string col_code)
        {
            // Starts false so that a failed query reports the row as not deletable.
            bool _ok = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    // Looks for any row under this Col_Code with a non-empty Moien_Code. Rows
                    // whose Moien_Code is NULL do not satisfy <> '' in SQL, so they are not
                    // counted.
                    myCommand.CommandText = "SELECT  * FROM Sarfasl " +
                                            " WHERE (Col_Code = @Col_Code) AND (Moien_Code<> '')";
                    myCommand.Parameters.Clear();
                    // A null col_code becomes DBNull. Col_Code = NULL never matches, so no rows
                    // come back and the method returns true.
                    myCommand.Parameters.AddWithValue("@Col_Code", (object)col_code ?? DBNull.Value);
                    try
                    {
                        con.Open();
                        using (SqlDataReader DReader = myCommand.ExecuteReader())
                        {
                            // HasRows reflects whether the result set has any row, independent of
                            // whether this Read call advanced onto one.
                            DReader.Read();
                            if (DReader.HasRows)
                            {
                                _ok = false;
                            }
                            else
                            {
                                _ok = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            // True only when the query succeeded and found no row with a Moien_Code under this
            // Col_Code.
            return _ok;
        }
        /// <summary>
        /// آیا سر فصلی از نوع معین دارای تفضیلی است 
        /// اگر ندارد و خودش در چندین مکان بجز سرفصل استفاده شده باشد قابل حذف است
        /// </summary>
        /// <param name="col_code">کد کل</param>
        /// <param name="MoienCode">کد معین</param>
        /// <returns>
        /// در صورت شرایط مزبور درست است
        /// در صورت مقدار داشتن کد تفضیلی اشتباه است
        /// </returns>
        public bool CanDeleteMoien(string col_code, string MoienCode)
        {
            // False is the result if opening the connection or running the query throws.
            bool _ok = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    // Checks for rows under the given Col_Code and Moien_Code pair with a
                    // non-empty Tafzili_Code. Any match makes the method return false.
                    myCommand.CommandText = "SELECT     * FROM         Sarfasl " +
                                            " WHERE (Col_Code = @Col_Code) AND (Moien_Code=@Moien_Code) AND (Tafzili_Code <> '')";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Col_Code", (object)col_code ?? DBNull.Value);
                    myCommand.Parameters.AddWithValue("@Moien_Code", (object)MoienCode ?? DBNull.Value);
                    try
                    {
                        con.Open();
                        using (SqlDataReader DReader = myCommand.ExecuteReader())
                        {
                            DReader.Read();
                            if (DReader.HasRows)
                            {
                                _ok = false;
                            }
                            else
                            {
                                _ok = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _ok;
        }
        /// <summary>
        /// آیا سرفصل قابل حذف استبحسب فیلدکنترلی که برای آن تعیین شده بود
        /// </summary>
        /// <param name="sarfaslId">شماره سرفصل</param>
        /// <returns></returns>
        public bool CanDelete(int sarfaslId)
        {
            // Stays false when no row has this id: Read returns false, reading the column throws,
            // and the catch leaves the default.
            bool _ok = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     CanDelete " +
                                            " FROM         Sarfasl " +
                                            " WHERE     (SarfaslId = @SarfaslId)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SarfaslId", sarfaslId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader DReader = myCommand.ExecuteReader())
                        {
                            DReader.Read();
                            // The column value is turned into text and parsed. A bit column reads
                            // as "True" or "False", and a NULL value gives "", which fails to
                            // parse and falls to the catch.
                            _ok = Convert.ToBoolean(DReader["CanDelete"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _ok;
        }

        /// <summary>
        /// بیدا کردن بیشترین کد تفضیلی
        /// </summary>
        /// <param name="ColCode">کد کل</param>
        /// <param name="MoienCode">کد معین</param>
        /// <returns>
        /// بیشتربن کد تفضیلی+ 1
        /// در صورت بروز خطا رشته خالی باز گشت داده می شود
        /// </returns>
        public string RetMaxTafziliCode(string ColCode, string MoienCode)
        {
            // The empty string is returned when the procedure call fails or returns no scalar,
            // because result.ToString() then throws and is caught.
            string _MaxTafzili = "";
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "RETURN_MAX_TAFZILICODE";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ColCode", ColCode);
                    myCommand.Parameters.AddWithValue("@MoienCode", MoienCode);
                    try
                    {
                        con.Open();
                        // Whatever the stored procedure returns as its first column of the first
                        // row is passed back as text without further checks.
                        object result = myCommand.ExecuteScalar();
                        _MaxTafzili = result.ToString();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _MaxTafzili;
        }

        /// <summary>
        /// بدست آوردن تعداد تفضیلی که در آن کل و معین داده شده استفاده شده اند
        /// </summary>
        /// <param name="Col_Code">کل</param>
        /// <param name="Moien_Code">معین</param>
        /// <returns></returns>
        public int RetMaxTafziliCodeInMoienCode(string Col_Code, string Moien_Code)
        {
            // Despite the name, this counts rows rather than finding a maximum. It returns 0 on
            // error.
            int _MaxTafzili = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    // Counts rows under the Col_Code and Moien_Code pair that have a non-empty
                    // Tafzili_Code. For example, four such rows plus the pair's own row with an
                    // empty Tafzili_Code give 4.
                    myCommand.CommandText = "SELECT     COUNT(SarfaslId) AS FewMax" +
                                            "  FROM         Sarfasl" +
                                            " WHERE     (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code)" +
                                            " AND (Tafzili_Code <> '')";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Col_Code", Col_Code);
                    myCommand.Parameters.AddWithValue("@Moien_Code", Moien_Code);
                    try
                    {
                        con.Open();
                        object result = myCommand.ExecuteScalar();
                        // COUNT always yields one non-null value, so the parse succeeds whenever
                        // the query itself does.
                        _MaxTafzili = Convert.ToInt32(result.ToString());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _MaxTafzili;
        }

        /// <summary>
        /// بیدا کردن بیشترین معین
        /// </summary>
        /// <param name="ColCode"></param>
        /// <returns>
        /// بیشترین معین  + 1
        /// در صورت بروز خطا رشته خالی باز گشت داده می شود
        /// </returns>
        public string RetMaxMoienCode(string ColCode)
        {
            // Returns "" on failure, following the same scalar-to-text pattern as
            // RetMaxTafziliCode.
            string _MaxMoien = "";
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "RETURN_MAX_MOIENCODE";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ColCode", ColCode);

                    try
                    {
                        con.Open();
                        object result = myCommand.ExecuteScalar();
                        _MaxMoien = result.ToString();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _MaxMoien;
        }

        /// <summary>
        /// بیدا کردن بیشترین کل
        /// </summary>
        /// <returns>
        /// بیشترین کل + 1
        /// اگر کد بدست آمده از سه رقم بیشتر شود ، رشته خالی باز گشت داده می شود
        /// </returns>
        public string RetMaxColCode()
        {
            // _Temp stays 0 if the query or parse fails, and that value is still formatted below,
            // so the method then returns "0" rather than "".
            string _MaxCol = "";
            int _Temp = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    // Takes the maximum Col_Code across the whole table. That value is parsed as
                    // an integer below, so every stored Col_Code is expected to be numeric text.
                    myCommand.CommandText = "SELECT     MAX(Col_Code) AS MaxcolCode " +
                                            " FROM         Sarfasl";
                    myCommand.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader DReader = myCommand.ExecuteReader())
                        {
                            DReader.Read();
                            // An empty table makes MAX return NULL, which reads as "".
                            // Convert.ToInt32 then throws, leaving _Temp at 0.
                            _Temp = Convert.ToInt32(DReader["MaxcolCode"].ToString());
                            _Temp++;
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            // Keeps the result to at most three digits. A maximum of "105" gives "106", while
            // "999" becomes 1000 and yields "".
            if (_Temp < 1000)
            {
                _MaxCol = _Temp.ToString();
            }
            else
            {
                _MaxCol = "";
            }
            return _MaxCol;
        }

        /// <summary>
        /// Returns one DTO per Sarfasl row, joined with group names, expense-center name and
        /// balance. Criteria is appended after the last join, so it must begin with its own keyword
        /// such as WHERE or ORDER BY. On error the rows read so far are returned.
        /// </summary>
        public IList<SarfaslDTO> FindDTO(string Criteria)
        {
            IList<SarfaslDTO> _Table = new List<SarfaslDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    // The balance join matches on all three code columns. sum_mandeh is reported
                    // as an absolute value, and Tashkhis carries its sign: one label when it is
                    // positive, another when it is negative, and '---' when it is zero or missing.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sarfasl.SarfaslId, dbo.Sarfasl.SarfaslName, ISNULL(dbo.Groups.GroupsName, '') AS GroupsName, " +
                                                    " dbo.Sarfasl.SarfaslCode,  dbo.Sarfasl.GroupsId, dbo.Sarfasl.Eccense_GroupId, " +
                                                    " dbo.Sarfasl.Tafzili_Code, dbo.Sarfasl.Moien_Code, dbo.Sarfasl.Col_Code, " +
                                                    "  ISNULL(dbo.Essence_Groups.Eccense_GroupName, '') AS Eccense_GroupName, dbo.Sarfasl.ExpenseCenterId, " +
                                                    "  ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName, ISNULL(ABS(dbo.SarfaslMandeh.sum_mandeh), 0) AS sum_mandeh, " +
                                                    "  CAST(CASE WHEN dbo.SarfaslMandeh.sum_mandeh > 0 THEN 'بد ' WHEN dbo.SarfaslMandeh.sum_mandeh < 0 THEN 'بس ' ELSE '---' END AS varchar(50)) " +
                                                    "  AS Tashkhis " +
                                                    " FROM         dbo.Sarfasl LEFT OUTER JOIN " +
                                                    " dbo.SarfaslMandeh ON dbo.Sarfasl.Col_Code = dbo.SarfaslMandeh.Col_Code AND dbo.Sarfasl.Moien_Code = dbo.SarfaslMandeh.Moien_Code AND " +
                                                    "  dbo.Sarfasl.Tafzili_Code = dbo.SarfaslMandeh.Tafzili_Code LEFT OUTER JOIN " +
                                                    " dbo.Essence_Groups ON dbo.Sarfasl.Eccense_GroupId = dbo.Essence_Groups.Eccense_GroupId LEFT OUTER JOIN " +
                                                    "  dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId LEFT OUTER JOIN " +
                                                    "  dbo.ExpenseCenter ON dbo.Sarfasl.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";

                    // Criteria is added verbatim, and nothing is bound as a parameter, so any
                    // literal values in it must already be quoted by the caller.
                    myCommand.CommandText = myCommand.CommandText + Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader DReader = myCommand.ExecuteReader())
                        {
                            while (DReader.Read())
                            {
                                SarfaslDTO sarfaslDTO = new SarfaslDTO();
                                sarfaslDTO.SarfaslId = (int)DReader["SarfaslId"];
                                // A NULL id reads as "" and makes Convert.ToInt32 throw. That ends
                                // the loop through the catch, and the list keeps only the rows
                                // read before the failure.
                                sarfaslDTO.Eccense_GroupId = Convert.ToInt32(DReader["Eccense_GroupId"].ToString());

                                sarfaslDTO.GroupsId = Convert.ToInt32(DReader["GroupsId"].ToString());
                                sarfaslDTO.ExpenseCenterId = Convert.ToInt32(DReader["ExpenseCenterId"].ToString());
                                // SqlDataReader falls back to a case-insensitive match, so
                                // "expenseCenterName" finds the ExpenseCenterName alias. The same
                                // applies to "groupsName" and "Sum_mandeh".
                                sarfaslDTO.ExpenseCenterName = DReader["expenseCenterName"].ToString();

                                sarfaslDTO.SarfaslCode = DReader["SarfaslCode"].ToString();
                                sarfaslDTO.SarfaslName = DReader["SarfaslName"].ToString();
                                sarfaslDTO.Eccense_GroupName = DReader["Eccense_GroupName"].ToString();
                                sarfaslDTO.GroupsName = DReader["groupsName"].ToString();
                                // ISNULL in the query turns a missing balance into 0, so this
                                // parse always has a number to read.
                                sarfaslDTO.sum_mandeh= Convert.ToDecimal(DReader["Sum_mandeh"].ToString()); ;
                                sarfaslDTO.Tashkhis = DReader["Tashkhis"].ToString();
                                
                                _Table.Add(sarfaslDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Table;
        }

        /// <summary>
        /// A variant of FindDTO that runs on the caller's command and connection. It selects no
        /// balance columns, so sum_mandeh and Tashkhis stay at their defaults, and exceptions
        /// propagate to the caller.
        /// </summary>
        public IList<SarfaslDTO> FindDTO(string Criteria, SqlCommand theCommand)
        {
            IList<SarfaslDTO> _Table = new List<SarfaslDTO>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT     dbo.Sarfasl.SarfaslId, dbo.Sarfasl.SarfaslName, ISNULL(dbo.Groups.GroupsName, '') AS GroupsName, " +
                                    " dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.GroupsId, dbo.Sarfasl.Eccense_GroupId, dbo.Sarfasl.Tafzili_Code,  dbo.Sarfasl.Moien_Code, dbo.Sarfasl.Col_Code, " +
                                    "ISNULL(dbo.Essence_Groups.Eccense_GroupName, '') AS Eccense_GroupName,  dbo.Sarfasl.ExpenseCenterId,ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName " +
                                    " FROM         dbo.Sarfasl LEFT OUTER JOIN " +
                                    " dbo.Essence_Groups ON dbo.Sarfasl.Eccense_GroupId = dbo.Essence_Groups.Eccense_GroupId " +
                                    " LEFT OUTER JOIN " +
                                    " dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId LEFT OUTER JOIN " +
                                    "  dbo.ExpenseCenter ON dbo.Sarfasl.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";

            theCommand.CommandText = theCommand.CommandText + Criteria;
            theCommand.Parameters.Clear();
            // The reader is closed explicitly below. Without that close, the connection could not
            // run another command while it stays open.
            SqlDataReader reader = theCommand.ExecuteReader();
            while (reader.Read())
            {
                SarfaslDTO sarfaslDTO = new SarfaslDTO();
                sarfaslDTO.SarfaslId = (int)reader["SarfaslId"];
                sarfaslDTO.Eccense_GroupId = Convert.ToInt32(reader["Eccense_GroupId"].ToString());

                sarfaslDTO.GroupsId = Convert.ToInt32(reader["GroupsId"].ToString());
                sarfaslDTO.ExpenseCenterId = Convert.ToInt32(reader["ExpenseCenterId"].ToString());
                sarfaslDTO.ExpenseCenterName = reader["expenseCenterName"].ToString();

                sarfaslDTO.SarfaslCode = reader["SarfaslCode"].ToString();
                sarfaslDTO.SarfaslName = reader["SarfaslName"].ToString();
                sarfaslDTO.Eccense_GroupName = reader["Eccense_GroupName"].ToString();
                sarfaslDTO.GroupsName = reader["groupsName"].ToString();
                _Table.Add(sarfaslDTO);
            }
            // This is reached only when every row converted without error; the caller must handle
            // an exception thrown mid-loop.
            reader.Close();
            return _Table;
        }

        /// <summary>
        /// برگزداندن حساب بانک دارائی از نوع سند افتتاحیه
        /// </summary>
        /// <returns>آیتم حساب بانک با برخی مشخصات</returns>
        public IList<BankSandoghAvvaleDorehDTO> FindBankSandogh()
        {
            // Builds items from Sarfasl rows with Col_Code '101' or '102' and both lower codes
            // empty. Each item takes its Mandeh from a separate GetById call.
            IList<BankSandoghAvvaleDorehDTO> _Table = new List<BankSandoghAvvaleDorehDTO>();
            // FindSarfasl must return a DataSet containing a "Sarfasl" table with SarfaslId and
            // SarfaslName columns. The loop below reads those names directly.
            DataSet _Ds = FindSarfasl(" Where (Col_Code = '101' OR Col_Code = '102') AND (Moien_Code = '') AND (Tafzili_Code = '')");

            for (int i = 0; i < _Ds.Tables["Sarfasl"].Rows.Count; i++)
            {
                BankSandoghAvvaleDorehDTO _itemTable = new BankSandoghAvvaleDorehDTO();
                _itemTable.SarfaslId = Convert.ToInt32(_Ds.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                _itemTable.SarfaslName = Convert.ToString(_Ds.Tables["Sarfasl"].Rows[i]["SarfaslName"]);
                // This makes one extra lookup per row. If GetById returns null, the property
                // access throws out of this method.
                _itemTable.Mandeh = GetById(_itemTable.SarfaslId).Mandeh;
                _Table.Add(_itemTable);
            }
            return _Table;
        }



        /// <summary>
        /// Returns a DataSet with a "Sarfasl" table of id, code and name, sorted by code. On error
        /// the DataSet comes back without that table.
        /// </summary>
        public DataSet FindSarfaslDataSet(string Criteria)
        {
            DataSet _Ds = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    // Criteria sits between FROM and ORDER BY, so it may hold only a WHERE clause;
                    // adding its own ORDER BY would produce invalid SQL.
                    myCommand.CommandText = " SELECT     TOP (100) PERCENT SarfaslId, SarfaslCode, SarfaslName " +
                                            " FROM         dbo.Sarfasl " + Criteria + " ORDER BY SarfaslCode";
                    myCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened first, so Fill uses it as is and leaves it open
                        // for the using block to dispose.
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            // A timeout of 0 lets the fill wait without limit for large result
                            // sets.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(_Ds, "Sarfasl");
                        }


                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _Ds;
        }


        /// <summary>
        /// Same as FindSarfaslDataSet, but with only code and name columns, which suits lists that
        /// do not need the id.
        /// </summary>
        public DataSet FindSarfaslDataSetWithCode(string Criteria)
        {
            DataSet _Ds = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = con;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     TOP (100) PERCENT SarfaslCode, SarfaslName " +
                                            " FROM         dbo.Sarfasl " + Criteria + " ORDER BY SarfaslCode";
                    myCommand.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(_Ds, "Sarfasl");
                        }


                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _Ds;
        }


        /// <summary>
        /// Builds an n-by-4 grid with one row per match: Col_Code, Moien_Code, Tafzili_Code and a
        /// summed amount as text. IsBedBes picks which of the two sum methods supplies column 3.
        /// Each row costs a GetById call and a sum query.
        /// </summary>
        public string[,] FindSarfaslWithMandeh(string Criteria, bool IsBedBes)
        {
            string[,] _Table;
            DataSet _Ds = FindSarfasl(Criteria);
            // The grid size comes from the row count before any lookups. If GetById returns null
            // for an id, the loop throws and no partial grid is returned.
            _Table = new string[_Ds.Tables["Sarfasl"].Rows.Count, 4];
            for (int i = 0; i < _Ds.Tables["Sarfasl"].Rows.Count; i++)
            {
                int _Id = Convert.ToInt32(_Ds.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                SarfaslDATA _item = GetById(_Id);
                _Table[i, 0] = _item.Col_Code;
                _Table[i, 1] = _item.Moien_Code;
                _Table[i, 2] = _item.Tafzili_Code;
                if (IsBedBes)
                {
                    // Each fragment starts with AND, so the sum method must append it to a query
                    // that already has a WHERE clause. QuoteLiteral doubles single quotes, turning
                    // 10'1 into 10''1 so the value stays inside its literal.
                    _Table[i, 3] = Convert.ToString(this.SumBedBesOfSafasl(" AND (dbo.Sarfasl.Col_Code='" + QuoteLiteral(_item.Col_Code) + "') AND (dbo.Sarfasl.Moien_Code='" + QuoteLiteral(_item.Moien_Code) + "') AND (dbo.Sarfasl.Tafzili_Code='" + QuoteLiteral(_item.Tafzili_Code) + "')"));

                }
                else
                {
                    _Table[i, 3] = Convert.ToString(this.SumBesBedOfSafasl(" AND (dbo.Sarfasl.Col_Code='" + QuoteLiteral(_item.Col_Code) + "') AND (dbo.Sarfasl.Moien_Code='" + QuoteLiteral(_item.Moien_Code) + "') AND (dbo.Sarfasl.Tafzili_Code='" + QuoteLiteral(_item.Tafzili_Code) + "')"));
                }
            }
            return _Table;
        }

        /// <summary>
        /// Same grid as FindSarfaslWithMandeh, but each sum is limited to Sanad rows dated on or
        /// before _EndDate.
        /// </summary>
        public string[,] FindSarfaslWithMandehBastaneHesab(string Criteria, bool IsBedBes, DateTime _EndDate)
        {
            string[,] _Table;
            DataSet _Ds = FindSarfasl(Criteria);
            _Table = new string[_Ds.Tables["Sarfasl"].Rows.Count, 4];
            for (int i = 0; i < _Ds.Tables["Sarfasl"].Rows.Count; i++)
            {
                int _Id = Convert.ToInt32(_Ds.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                SarfaslDATA _item = GetById(_Id);
                _Table[i, 0] = _item.Col_Code;
                _Table[i, 1] = _item.Moien_Code;
                _Table[i, 2] = _item.Tafzili_Code;
                if (IsBedBes)
                {
                    // The date is written as an 8-digit year-month-day string with the invariant
                    // culture. The digits and calendar therefore stay the same whatever the
                    // current thread culture is.
                    _Table[i, 3] = Convert.ToString(this.SumBedBesOfSafasl(" AND (dbo.Sarfasl.Col_Code='" + QuoteLiteral(_item.Col_Code) + "') AND (dbo.Sarfasl.Moien_Code='" + QuoteLiteral(_item.Moien_Code) + "') AND (dbo.Sarfasl.Tafzili_Code='" + QuoteLiteral(_item.Tafzili_Code) + "') AND ( dbo.Sanad.SanadDate<='" + _EndDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') "));

                }
                else
                {
                    _Table[i, 3] = Convert.ToString(this.SumBesBedOfSafasl(" AND (dbo.Sarfasl.Col_Code='" + QuoteLiteral(_item.Col_Code) + "') AND (dbo.Sarfasl.Moien_Code='" + QuoteLiteral(_item.Moien_Code) + "') AND (dbo.Sarfasl.Tafzili_Code='" + QuoteLiteral(_item.Tafzili_Code) + "') AND ( dbo.Sanad.SanadDate<='" + _EndDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') "));
                }
            }
            return _Table;
        }

        /// <summary>
        /// Same grid shape as FindSarfaslWithMandeh, but column 3 holds the row's SarfaslName, so
        /// no sum queries are run.
        /// </summary>
        public string[,] FindSarfaslWithSarfaslName(string Criteria)
        {
            string[,] _Table;
            DataSet _Ds = FindSarfasl(Criteria);
            _Table = new string[_Ds.Tables["Sarfasl"].Rows.Count, 4];
            for (int i = 0; i < _Ds.Tables["Sarfasl"].Rows.Count; i++)
            {
                int _Id = Convert.ToInt32(_Ds.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                SarfaslDATA _item = GetById(_Id);
                _Table[i, 0] = _item.Col_Code;
                _Table[i, 1] = _item.Moien_Code;
                _Table[i, 2] = _item.Tafzili_Code;
                _Table[i, 3] = _item.SarfaslName;
            }
            return _Table;
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each quote, so
        /// a'b becomes a''b. Null becomes the empty string, so the comparison still gets a literal.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
