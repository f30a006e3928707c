/*
 * Reads and writes SanadDetail rows, each tied to a Sanad through SanadId, using ADO.NET against
 * SQL Server. It covers single lines, all lines of a Sanad, filtered DTO lists, Bed and Bes sums,
 * inserts, updates, deletes and bulk rewrites of account codes or comment text. Methods without a
 * SqlCommand argument open their own connection and show any exception in a message box instead of
 * throwing. Methods that take a SqlCommand reuse the caller's connection and transaction,
 * overwrite its text and parameters, and let exceptions reach the caller. Several readers append a
 * caller-supplied Criteria SQL fragment after their FROM clause.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state beyond the connection string, so one instance can serve many calls. Each
    /// self-contained method creates and disposes its own SqlConnection and SqlCommand inside using
    /// blocks. The connection is therefore closed on every exit path, including the early returns
    /// and the catch blocks. The command-taking overloads (Insert, Delete, Update,
    /// Change_ColMoienTafziliCodeBySanadId, ChangeCommentLineTextBySanadId) leave connection
    /// lifetime and commit or rollback entirely to the caller.
    /// </summary>
    public class SanadDetailDA
    {
        /// <summary>
        /// Connection string read once in the constructor. Every method that opens its own
        /// connection builds it from this value, never from SplashForm.ConStr directly.
        /// </summary>
        string _ConSTR;
        /// <summary>
        /// Copies SplashForm.ConStr at construction time. An instance created before that static
        /// value is set or changed keeps the old string for its whole life, so create a new
        /// instance after the connection string changes.
        /// </summary>
        public SanadDetailDA()
        {
            _ConSTR = SplashForm.ConStr;

        }

        # region Insert Update Delete

        /// <summary>
        /// Loads one line by its primary key and, when it carries a positive ExpenseCenterId, also
        /// attaches the matching expense center object. Returns null when the query fails. If no
        /// row matches, the first IsDBNull call has no current row and throws. The catch turns that
        /// into a null result plus an error dialog, so callers must check for null.
        /// </summary>
        public SanadDetailDATA GetById(long SanadDetail_Id)
        {

            // Starts as an empty object. The catch replaces it with null, and that null is the
            // only failure signal the caller gets.
            SanadDetailDATA SanadDetail_Data = new SanadDetailDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;
                    // Filters on SanadDetailId alone, so at most one row comes back. SanadDetailId
                    // is selected but never read below, because the id is copied from the argument
                    // instead.
                    com.CommandText = "SELECT     dbo.SanadDetail.SanadId,  dbo.SanadDetail.SanadDetailId, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, " +
                                           "                          dbo.SanadDetail.Tafzili_Code,  dbo.SanadDetail.Bed, dbo.SanadDetail.Bes,  dbo.SanadDetail.CommentLine, dbo.SanadDetail.TypeLine " +
                                            " , dbo.SanadDetail.ExpenseCenterId " +
                                           " FROM       dbo.SanadDetail  " +
                                           "  where SanadDetailId=@SanadDetailId";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadDetailId", SanadDetail_Id);



                    try
                    {
                        // Opening inside the try means a connection failure is also reported
                        // through the dialog and turned into a null result rather than thrown.
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // The return value of Read is ignored. With no matching row,
                            // GetOrdinal still works because it only inspects the schema, but the
                            // IsDBNull calls below throw and the result becomes null.
                            reader.Read();
                            // Ordinals are looked up by column name, so the column order in the
                            // SELECT can change freely, but renaming a column or alias breaks the
                            // lookup with an exception.
                            int SanadIdIndex = reader.GetOrdinal("SanadId");
                            int Col_CodeIndex = reader.GetOrdinal("Col_Code");

                            int Moien_CodeIndex = reader.GetOrdinal("Moien_Code");

                            int Tafzili_CodeIndex = reader.GetOrdinal("Tafzili_Code");

                            int BedIndex = reader.GetOrdinal("Bed");

                            int BesIndex = reader.GetOrdinal("Bes");

                            int CommentLineIndex = reader.GetOrdinal("CommentLine");

                            int TypeLineIndex = reader.GetOrdinal("TypeLine");

                            int ExpenseCenterIdIndex = reader.GetOrdinal("ExpenseCenterId");



                            // The key comes from the argument rather than the reader, so it is set
                            // even though SanadDetailId is never read from the row.
                            SanadDetail_Data.SanadDetailId = SanadDetail_Id;

                            // Each column is copied only when not NULL, so a NULL column leaves
                            // the property at whatever default SanadDetailDATA gives it.
                            if (!reader.IsDBNull(SanadIdIndex))
                                SanadDetail_Data.SanadId = Convert.ToInt32(reader[SanadIdIndex]);

                            if (!reader.IsDBNull(Col_CodeIndex))
                                SanadDetail_Data.Col_Code = reader[Col_CodeIndex].ToString();

                            if (!reader.IsDBNull(Moien_CodeIndex))
                                SanadDetail_Data.Moien_Code = reader[Moien_CodeIndex].ToString();

                            if (!reader.IsDBNull(Tafzili_CodeIndex))
                                SanadDetail_Data.Tafzili_Code = reader[Tafzili_CodeIndex].ToString();

                            // A direct cast unboxes the value, so Bed must arrive as a .NET
                            // decimal (SQL decimal, numeric or money). Another SQL type throws
                            // InvalidCastException, which the catch turns into a null result.
                            if (!reader.IsDBNull(BedIndex))
                                SanadDetail_Data.Bed = (decimal)reader[BedIndex];

                            if (!reader.IsDBNull(BesIndex))
                                SanadDetail_Data.Bes = (decimal)reader[BesIndex];

                            if (!reader.IsDBNull(CommentLineIndex))
                                SanadDetail_Data.CommentLine = reader[CommentLineIndex].ToString();

                            if (!reader.IsDBNull(TypeLineIndex))
                                SanadDetail_Data.TypeLine = reader[TypeLineIndex].ToString();

                            // Unboxing with (int) requires the column to be a SQL int exactly.
                            // SanadId above goes through Convert.ToInt32 and tolerates other
                            // numeric types, but this field does not.
                            if (!reader.IsDBNull(ExpenseCenterIdIndex))
                                SanadDetail_Data.ExpenseCenterId = (int)reader[ExpenseCenterIdIndex];


                         
                        }
                    }
                    catch (Exception ex)
                    {
                        // Discards any fields filled before the failure, so a half-read row never
                        // reaches the caller.
                        SanadDetail_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }


                // Runs after the command is disposed and outside the try, so an exception from
                // ExpenseCenterDA is not caught here and propagates to the caller.
                if (SanadDetail_Data != null)
                {
                    // A positive id is treated as having an expense center. Zero, a negative value
                    // or a NULL column (left at default) skips the extra lookup, and
                    // TheExpenseCenter stays unset.
                    if (SanadDetail_Data.ExpenseCenterId > 0)
                    {
                        ExpenseCenterDA ExpenseCenterDA = new ExpenseCenterDA();
                        SanadDetail_Data.TheExpenseCenter = ExpenseCenterDA.GetById(SanadDetail_Data.ExpenseCenterId);
                    }
                }


                return SanadDetail_Data;
            }
        }

        /// <summary>
        /// Returns every line of one Sanad, ordered by SanadDetailId, each with its expense center
        /// resolved when ExpenseCenterId is positive. An unknown Sanad_Id yields an empty list. On
        /// an exception the rows read so far are kept, the error is shown, and that partial list is
        /// returned.
        /// </summary>
        public IList<SanadDetailDATA> GetBySanadId(int Sanad_Id)
        {

            IList<SanadDetailDATA> SanadDetail_List = new List<SanadDetailDATA>();

            // One ExpenseCenterDA instance is reused for every row of the loop instead of being
            // created per row.
            ExpenseCenterDA ExpenseCenterDA = new ExpenseCenterDA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;
                    // The inner join drops detail rows whose SanadId has no Sanad row. The ORDER
                    // BY on SanadDetailId keeps lines in insertion order when ids are assigned
                    // increasingly.
                    com.CommandText = "SELECT     dbo.Sanad.SanadId,  dbo.SanadDetail.SanadDetailId, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, " +
                                           "                          dbo.SanadDetail.Tafzili_Code,  dbo.SanadDetail.Bed, dbo.SanadDetail.Bes,  dbo.SanadDetail.CommentLine, dbo.SanadDetail.TypeLine, " +
                                           "  dbo.SanadDetail.ExpenseCenterId " +
                                           " FROM         dbo.Sanad INNER JOIN     dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " +
                                            "  where dbo.SanadDetail.SanadId=@SanadId  " +
                                            "  Order  by dbo.SanadDetail.SanadDetailId ";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadId", Sanad_Id);



                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // Builds one new SanadDetailDATA per row, so the list never shares
                            // objects between lines.
                            while (reader.Read())
                            {
                                SanadDetailDATA objSanadDetail = new SanadDetailDATA();

                                // Ordinals are resolved again on every row. The result is the same
                                // each time, so this costs only a name lookup per column.
                                int SanadDetailIdIndex = reader.GetOrdinal("SanadDetailId");
                                int Col_CodeIndex = reader.GetOrdinal("Col_Code");

                                int Moien_CodeIndex = reader.GetOrdinal("Moien_Code");

                                int Tafzili_CodeIndex = reader.GetOrdinal("Tafzili_Code");

                                int BedIndex = reader.GetOrdinal("Bed");

                                int BesIndex = reader.GetOrdinal("Bes");

                                int CommentLineIndex = reader.GetOrdinal("CommentLine");

                                int TypeLineIndex = reader.GetOrdinal("TypeLine");

                                int ExpenseCenterIdIndex = reader.GetOrdinal("ExpenseCenterId");

                                // SanadId is taken from the argument. That equals the row's value,
                                // because the WHERE clause filters on it.
                                objSanadDetail.SanadId = Sanad_Id;

                                // Convert.ToInt64 accepts int or bigint storage for the key,
                                // matching the long type used by GetById.
                                if (!reader.IsDBNull(SanadDetailIdIndex))
                                    objSanadDetail.SanadDetailId = Convert.ToInt64(reader[SanadDetailIdIndex]);

                                if (!reader.IsDBNull(Col_CodeIndex))
                                    objSanadDetail.Col_Code = reader[Col_CodeIndex].ToString();

                                if (!reader.IsDBNull(Moien_CodeIndex))
                                    objSanadDetail.Moien_Code = reader[Moien_CodeIndex].ToString();

                                if (!reader.IsDBNull(Tafzili_CodeIndex))
                                    objSanadDetail.Tafzili_Code = reader[Tafzili_CodeIndex].ToString();

                                if (!reader.IsDBNull(BedIndex))
                                    objSanadDetail.Bed = (decimal)reader[BedIndex];

                                if (!reader.IsDBNull(BesIndex))
                                    objSanadDetail.Bes = (decimal)reader[BesIndex];

                                if (!reader.IsDBNull(CommentLineIndex))
                                    objSanadDetail.CommentLine = reader[CommentLineIndex].ToString();

                                if (!reader.IsDBNull(TypeLineIndex))
                                    objSanadDetail.TypeLine = reader[TypeLineIndex].ToString();

                                if (!reader.IsDBNull(ExpenseCenterIdIndex))
                                    objSanadDetail.ExpenseCenterId = (int)reader[ExpenseCenterIdIndex];

                                // The extra lookup runs while this reader is still open, so each
                                // qualifying row adds one ExpenseCenterDA.GetById call before the
                                // next row is read.
                                if (objSanadDetail.ExpenseCenterId > 0)
                                {
                                    objSanadDetail.TheExpenseCenter = ExpenseCenterDA.GetById(objSanadDetail.ExpenseCenterId);
                                }

                                // A row is added only after all its fields are read. A failure
                                // mid-row therefore leaves that row out of the returned list.
                                SanadDetail_List.Add(objSanadDetail);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the message is shown. Execution continues to the return, so the
                        // caller receives the rows collected before the error.
                        MessageBox.Show(ex.Message);


                    }

                }
                // Never null. The caller gets an empty list when nothing matched or when the query
                // failed before the first row.
                return SanadDetail_List;


            }
        }

        /// <summary>
        /// Runs a joined SanadDetail plus Sanad query with the caller's Criteria appended and maps
        /// each row to a SanadDetailDTO with the Sanad number, date and comment. Criteria may
        /// contain WHERE or ORDER BY text. GetTekrariSarfaslCodeInSanad passes " Where (Bed&gt;0)
        /// AND (Col_Code='…') …". Errors show a message and return the rows read so far.
        /// </summary>
        public IList<SanadDetailDTO> FindDTO(string Criteria)
        {
            IList<SanadDetailDTO> SanadDetailDTO_List = new List<SanadDetailDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;
                    // The base text ends right after the join condition with a trailing space and
                    // no WHERE. Criteria must therefore begin with its own keyword such as WHERE,
                    // and an empty Criteria returns every joined row.
                    com.CommandText = "SELECT     dbo.SanadDetail.SanadDetailId, dbo.SanadDetail.SanadId, dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code, " +
                                            " dbo.SanadDetail.Tafzili_Code,  dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.CommentLine, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, " +
                                            "  dbo.Sanad.SanadDate, dbo.Sanad.Comment " +
                                            " FROM         dbo.Sanad INNER JOIN     dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";
                    // Criteria is appended verbatim as SQL text with no parameters. Any values
                    // inside it must already be quoted and escaped by the caller, as the
                    // GetTekrari methods do through EscapeSqlText.
                    com.CommandText += Criteria;

                    // No parameters are added after clearing, so Criteria must not reference any
                    // @name placeholders.
                    com.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {


                            // Each row yields a fresh DTO. Columns that are NULL leave the DTO's
                            // defaults untouched.
                            while (reader.Read())
                            {
                                SanadDetailDTO objSanadDetailDTO = new SanadDetailDTO();

                                int SanadDetailIdIndex = reader.GetOrdinal("SanadDetailId");
                                int SanadIdIndex = reader.GetOrdinal("SanadId");

                                int Col_CodeIndex = reader.GetOrdinal("Col_Code");

                                int Moien_CodeIndex = reader.GetOrdinal("Moien_Code");

                                int Tafzili_CodeIndex = reader.GetOrdinal("Tafzili_Code");

                                int BedIndex = reader.GetOrdinal("Bed");

                                int BesIndex = reader.GetOrdinal("Bes");

                                int CommentLineIndex = reader.GetOrdinal("CommentLine");

                                int SanadNumber1Index = reader.GetOrdinal("SanadNumber1");

                                int SanadNumber2Index = reader.GetOrdinal("SanadNumber2");

                                int SanadDateIndex = reader.GetOrdinal("SanadDate");

                                int CommentIndex = reader.GetOrdinal("Comment");


                                // Convert.ToInt64 lets the key be stored as int or bigint.
                                if (!reader.IsDBNull(SanadDetailIdIndex))
                                    objSanadDetailDTO.SanadDetailId = Convert.ToInt64(reader[SanadDetailIdIndex]);

                                // Direct unboxing requires SanadId to be a SQL int. A wider type
                                // would throw and end the loop through the catch.
                                if (!reader.IsDBNull(SanadIdIndex))
                                    objSanadDetailDTO.SanadId = (int)reader[SanadIdIndex];

                                if (!reader.IsDBNull(Col_CodeIndex))
                                    objSanadDetailDTO.Col_Code = reader[Col_CodeIndex].ToString();

                                if (!reader.IsDBNull(Moien_CodeIndex))
                                    objSanadDetailDTO.Moien_Code = reader[Moien_CodeIndex].ToString();

                                if (!reader.IsDBNull(Tafzili_CodeIndex))
                                    objSanadDetailDTO.Tafzili_Code = reader[Tafzili_CodeIndex].ToString();

                                // Bed and Bes are unboxed as decimal, so their SQL types must map
                                // to System.Decimal.
                                if (!reader.IsDBNull(BedIndex))
                                    objSanadDetailDTO.Bed = (decimal)reader[BedIndex];

                                if (!reader.IsDBNull(BesIndex))
                                    objSanadDetailDTO.Bes = (decimal)reader[BesIndex];

                                if (!reader.IsDBNull(CommentLineIndex))
                                    objSanadDetailDTO.CommentLine = reader[CommentLineIndex].ToString();

                                // SanadNumber1 and SanadNumber2 go through Convert.ToInt32, which
                                // accepts any numeric storage that fits in an int. A value above
                                // Int32.MaxValue throws OverflowException and is caught.
                                if (!reader.IsDBNull(SanadNumber1Index))
                                    objSanadDetailDTO.SanadNumber1 = Convert.ToInt32(reader[SanadNumber1Index]);

                                if (!reader.IsDBNull(SanadNumber2Index))
                                    objSanadDetailDTO.SanadNumber2 = Convert.ToInt32(reader[SanadNumber2Index]);

                                // Convert.ToDateTime handles a datetime column directly. A string
                                // column would be parsed using the current culture.
                                if (!reader.IsDBNull(SanadDateIndex))
                                    objSanadDetailDTO.SanadDate = Convert.ToDateTime(reader[SanadDateIndex]);

                                if (!reader.IsDBNull(CommentIndex))
                                    objSanadDetailDTO.Comment = reader[CommentIndex].ToString();


                                SanadDetailDTO_List.Add(objSanadDetailDTO);



                                
                            }
                        
                        }


                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and swallowed. The method still returns the partially
                        // filled list, so an empty result can mean either no matches or a failed
                        // query.
                        MessageBox.Show(ex.Message);


                    }

                }



                // Never null. The list reflects only the rows read before any failure.
                return SanadDetailDTO_List;

            }
        }

        /// <summary>
        /// Sums Bed over joined SanadDetail and Sanad rows filtered by Criteria and returns 0 when
        /// nothing matches or the query fails. For example, three matching lines with Bed 100, 250
        /// and 0 return 350.
        /// </summary>
        public decimal GetManghoolBedValueMoien(string Criteria)
        {
            // Initial result used for both the no-match case and the error case.
            decimal Manghoolval = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;
                    // Without GROUP BY, SUM returns exactly one row even when no rows match. In
                    // that case BedValue is NULL, which the IsDBNull check below turns into 0.
                    com.CommandText = "SELECT    Sum(dbo.SanadDetail.Bed) AS BedValue " +
                        " FROM         dbo.Sanad INNER JOIN " +
                        "      dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";
                    // Criteria is raw SQL text appended after the join, the same contract as in
                    // FindDTO. It must start with its own WHERE and carry literal values rather
                    // than parameters.
                    com.CommandText += Criteria;

                    com.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // The single aggregate row always exists unless Criteria adds GROUP
                            // BY. With a GROUP BY, only the first group is read and the rest are
                            // ignored.
                            reader.Read();

                            int BedValueIndex = reader.GetOrdinal("BedValue");



                            // Convert.ToDecimal accepts whatever numeric type SQL Server returns
                            // for SUM. A NULL sum, meaning no matching lines, keeps the initial 0.
                            if (!reader.IsDBNull(BedValueIndex))
                                Manghoolval = Convert.ToDecimal(reader[BedValueIndex]);

                        }


                    }
                    catch (Exception ex)
                    {
                        // A failure is reported and the method returns 0, the same value as an
                        // empty match, so callers cannot tell the two apart from the result.
                        MessageBox.Show(ex.Message);


                    }

                }



                return Manghoolval;

            }
        }

        /// <summary>
        /// Same flow as GetManghoolBedValueMoien but sums Bes instead of Bed. The trailing space in
        /// the FROM text keeps the appended Criteria separated from the join condition.
        /// </summary>
        public decimal GetManghoolBesValueMoien(string Criteria)
        {
            decimal Manghoolval = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT    Sum(dbo.SanadDetail.Bes) AS BesValue " +
                        " FROM         dbo.Sanad INNER JOIN " +
                        "      dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  ";
                    com.CommandText += Criteria;

                    com.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            reader.Read();

                            int BesValueIndex = reader.GetOrdinal("BesValue");



                            if (!reader.IsDBNull(BesValueIndex))
                                Manghoolval = Convert.ToDecimal(reader[BesValueIndex]);

                        }


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);


                    }

                }



                return Manghoolval;

            }
        }

        /// <summary>
        /// Inserts one line through the InsertToSanadDetail stored procedure on its own connection,
        /// outside any caller transaction. Errors are shown in a dialog and not thrown, so the
        /// caller cannot detect a failed insert from this method.
        /// </summary>
        public void Insert(SanadDetailDATA SanadDetail_Data)
        {


            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.StoredProcedure;
                    // The procedure name is the whole command text because CommandType is
                    // StoredProcedure. The parameter names below must match the procedure's
                    // parameter list.
                    com.CommandText = "InsertToSanadDetail";


                    com.Parameters.Clear();

                    // AddWithValue infers each SQL type from the .NET value. A null string
                    // property is passed as a CLR null rather than DBNull.Value.
                    com.Parameters.AddWithValue("@SanadId", SanadDetail_Data.SanadId);
                    com.Parameters.AddWithValue("@Col_Code", SanadDetail_Data.Col_Code);
                    com.Parameters.AddWithValue("@Moien_Code", SanadDetail_Data.Moien_Code);
                    com.Parameters.AddWithValue("@Tafzili_Code", SanadDetail_Data.Tafzili_Code);
                    com.Parameters.AddWithValue("@CommentLine", SanadDetail_Data.CommentLine);
                    com.Parameters.AddWithValue("@Bed", SanadDetail_Data.Bed);
                    com.Parameters.AddWithValue("@Bes", SanadDetail_Data.Bes);
                    com.Parameters.AddWithValue("@TypeLine", SanadDetail_Data.TypeLine);
                    // ExpenseCenterId is always sent, so a line without an expense center sends
                    // its default value rather than a NULL.
                    com.Parameters.AddWithValue("@ExpenseCenterId", SanadDetail_Data.ExpenseCenterId);


                    try
                    {
                        con.Open();

                        com.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {

                        // Reports the error in a right-to-left dialog and returns normally.
                        // Nothing is rolled back because no transaction exists here.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }


                }

            }
        }

        /// <summary>
        /// Transactional overload of Insert. It runs the same stored procedure on the caller's
        /// command, so the row joins whatever connection and transaction the caller has attached.
        /// The connection must already be open, and any exception propagates so the caller can roll
        /// back.
        /// </summary>
        public void Insert(SanadDetailDATA SanadDetail_Data, SqlCommand theCommand)
        {

            // Overwrites the caller's CommandType, text and parameters. After this call the
            // command is in StoredProcedure mode, which matters for a later Update on the same
            // command.
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadDetail";


            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SanadId", SanadDetail_Data.SanadId);
            theCommand.Parameters.AddWithValue("@Col_Code", SanadDetail_Data.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetail_Data.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetail_Data.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CommentLine", SanadDetail_Data.CommentLine);
            theCommand.Parameters.AddWithValue("@Bed", SanadDetail_Data.Bed);
            theCommand.Parameters.AddWithValue("@Bes", SanadDetail_Data.Bes);
            theCommand.Parameters.AddWithValue("@TypeLine", SanadDetail_Data.TypeLine);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", SanadDetail_Data.ExpenseCenterId);


            // Not wrapped in try, so a failure surfaces to the caller, who owns commit or
            // rollback.
            theCommand.ExecuteNonQuery();




        }

        /// <summary>
        /// Removes every line of one Sanad on the caller's command and transaction. A Sanad with no
        /// lines deletes nothing and raises no error, and exceptions propagate to the caller.
        /// </summary>
        public void Delete(int Sanad_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            // Matches on SanadId only, so all lines of that Sanad are removed in one statement,
            // whatever their codes.
            theCommand.CommandText = "delete  From SanadDetail where SanadId=@SanadId";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


            theCommand.ExecuteNonQuery();




        }

        /// <summary>
        /// Rewrites the three account codes of selected lines in one Sanad, using the caller's
        /// command and transaction. It affects only lines whose Col_Code is 103 or 401 and whose
        /// CommentLine contains no hyphen. Lines with a hyphen, which
        /// ChangeCommentLineTextBySanadId writes for its last group, keep their codes.
        /// </summary>
        public void Change_ColMoienTafziliCodeBySanadId(int Sanad_Id, string NewColCode, string NewMoienCode, string NewTafziliCode, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            // The hyphen test is what separates these lines from the commission-style lines tagged
            // by ChangeCommentLineTextBySanadId. A NULL CommentLine makes NOT LIKE unknown, so
            // such lines are not updated either.
            theCommand.CommandText = "update SanadDetail set Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code  " +
                                        " where SanadId=@SanadId AND ( Col_Code='103' OR Col_Code='401')  AND  (CommentLine NOT LIKE '%-%')";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Col_Code", NewColCode);
            theCommand.Parameters.AddWithValue("@Moien_Code", NewMoienCode);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", NewTafziliCode);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


            // Exceptions propagate, letting the caller roll back the surrounding transaction.
            theCommand.ExecuteNonQuery();




        }

        /// <summary>
        /// Rewrites CommentLine on several groups of lines in one Sanad from invoice and customer
        /// data, running five UPDATE statements on the caller's command in a fixed order. Each
        /// group is chosen by Col_Code values. The last group is further limited to 103 or 401
        /// lines whose comment already contains a hyphen. A null FirstName or LastName concatenates
        /// as nothing, leaving only the separating spaces.
        /// </summary>
        public void ChangeCommentLineTextBySanadId(int Sanad_Id, InvoiceData myInvoiceData, CustomerData myCustomerData, SqlCommand theCommand)
        {
            // First text: a fixed prefix followed by the invoice number and the customer's names,
            // each preceded by a space. With InvoiceNumber 25 and names A and B it becomes prefix
            // + " 25 A B".
            string CommentLine = "شماره";

            CommentLine += " " + myInvoiceData.InvoiceNumber.ToString();
            CommentLine += " " + myCustomerData.FirstName;
            CommentLine += " " + myCustomerData.LastName;

            theCommand.CommandType = CommandType.Text;
            // Applies the first text only to lines whose Col_Code is 901, 902, 801 or 802.
            theCommand.CommandText = "update SanadDetail set CommentLine=@CommentLine where SanadId=@SanadId and ( Col_Code='901' or Col_Code='902' OR Col_Code='801' OR Col_Code='802') ";


            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@CommentLine", CommentLine);

            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


            theCommand.ExecuteNonQuery();




            // Second text: a different prefix, then a phrase chosen by invoice type, then the same
            // number and names.
            CommentLine = "بابت";

            // Only F, K, X and Y add a phrase. Any other InvoiceType adds nothing, leaving the
            // prefix directly followed by the number.
            switch (myInvoiceData.InvoiceType)
            {
                case 'F':
                    CommentLine += " فروش شماره";
                    break;
                case 'K':
                    CommentLine += " خريد شماره";
                    break;
                case 'X':
                    CommentLine += " برگشت از خريد شماره";
                    break;
                case 'Y':
                    CommentLine += " برگشت از فروش شماره";
                    break;

            }

            CommentLine += " " + myInvoiceData.InvoiceNumber.ToString();
            CommentLine += " " + myCustomerData.FirstName;
            CommentLine += " " + myCustomerData.LastName;

            theCommand.CommandType = CommandType.Text;
            // Applies the second text to lines with Col_Code 101, 903 or 803.
            theCommand.CommandText = "update SanadDetail set CommentLine=@CommentLine where SanadId=@SanadId and ( Col_Code='101' or Col_Code='903' or Col_Code='803') ";


            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@CommentLine", CommentLine);


            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


            theCommand.ExecuteNonQuery();


            string CommentLineOld;

            // Keeps the second text so the next two updates can prefix it with their own fixed
            // phrases without rebuilding it.
            CommentLineOld = CommentLine;



            // Third text is a fixed phrase placed before the saved second text, used only for
            // lines with Col_Code 402.
            CommentLine = "پرداخت چك " + CommentLineOld;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update SanadDetail set CommentLine=@CommentLine where SanadId=@SanadId and Col_Code='402'  ";


            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@CommentLine", CommentLine);


            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


            theCommand.ExecuteNonQuery();


            // Fourth text uses another fixed phrase before the same saved second text, for lines
            // with Col_Code 104.
            CommentLine = "دريافت چك " + CommentLineOld;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update SanadDetail set CommentLine=@CommentLine where SanadId=@SanadId and Col_Code='104'  ";


            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@CommentLine", CommentLine);


            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


            theCommand.ExecuteNonQuery();

            // Fifth text starts from its own prefix and uses the same type-based choice. Again, an
            // unmatched InvoiceType adds no phrase.
            CommentLine = "کمیسیون";

            switch (myInvoiceData.InvoiceType)
            {
                case 'F':
                    CommentLine += " فروش ";
                    break;
                case 'K':
                    CommentLine += " خريد ";
                    break;
                case 'X':
                    CommentLine += " برگشت از خريد ";
                    break;
                case 'Y':
                    CommentLine += " برگشت از فروش ";
                    break;

            }

            // The " - " inserted after the number makes the written comment contain a hyphen.
            // Because of that, these lines keep matching the LIKE '%-%' filter on later calls and
            // stay excluded from Change_ColMoienTafziliCodeBySanadId. Example: number 25 gives
            // "... 25 -  A B".
            CommentLine += " " + myInvoiceData.InvoiceNumber.ToString() + " - ";
            CommentLine += " " + myCustomerData.FirstName;
            CommentLine += " " + myCustomerData.LastName;

            theCommand.CommandType = CommandType.Text;
            // Only 103 or 401 lines that already contain a hyphen are rewritten, so plain lines
            // with those codes keep their current comment.
            theCommand.CommandText = "update SanadDetail set CommentLine=@CommentLine where (SanadId=@SanadId) and  (Col_Code='103' OR Col_Code='401') AND  (CommentLine LIKE '%-%') ";


            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@CommentLine", CommentLine);


            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


            // Any exception from one of the five updates propagates. Updates already run stay
            // pending in the caller's transaction until it commits or rolls back.
            theCommand.ExecuteNonQuery();










        }

        /// <summary>
        /// Returns the distinct SanadIds of detail lines matched by a raw Criteria fragment
        /// appended after FROM SanadDetail. Columns in Criteria refer to SanadDetail only, since
        /// there is no join. Errors are shown and the ids read so far are returned.
        /// </summary>
        public IList<int> FindSanadId(string Criteria)
        {
            IList<int> SanadId_List = new List<int>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;
                    // DISTINCT guarantees each SanadId appears once, even when many lines of the
                    // same Sanad match. The order is whatever the server returns, since there is
                    // no ORDER BY.
                    com.CommandText = "SELECT DISTINCT SanadId " +
                                            " FROM    SanadDetail ";
                    com.CommandText += Criteria;

                    com.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {


                            while (reader.Read())
                            {
                                int SanadId = 0;


                                // Convert.ToInt32 on a NULL SanadId throws, which ends the loop
                                // through the catch and returns the ids collected before that row.
                                SanadId = Convert.ToInt32(reader["SanadId"]);



                                SanadId_List.Add(SanadId);

                            }

                        }


                    }
                    catch (Exception ex)
                    {
                        // The message is shown and execution falls through to return the partial
                        // list.
                        MessageBox.Show(ex.Message);


                    }

                }



                return SanadId_List;

            }
        }

        /// <summary>
        /// Moves detail lines from one account (OldHesab codes) to another (NewHesab codes), but
        /// only within Sanads of invoices containing Product_Id whose product's
        /// SarfaslIdForKhadamat is Sarfasl_Id. It first collects those SanadIds, then runs one
        /// UPDATE per id on the same connection. There is no transaction, so each update is
        /// committed on its own and an error stops the loop with earlier updates kept.
        /// </summary>
        public void UpdateSarfaslIdForKhadamatDTO(int Product_Id, int Sarfasl_Id, SarfaslDATA OldHesab, SarfaslDATA NewHesab)
        {
            // Filled completely before any update runs, because the reader must be finished before
            // the connection can execute another command.
            IList<int> SanadId_List = new List<int>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;
                    // Returns one row per matching invoice item, so the same SanadId can repeat
                    // when an invoice has several items of the product. Only the first update for
                    // a Sanad changes anything, because afterwards its lines no longer carry the
                    // old codes.
                    com.CommandText = "SELECT     dbo.Invoice.SanadId " +
                                            " FROM         dbo.Invoice INNER JOIN " +
                                            "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                            "   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                                            "   dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId " +
                                            " WHERE     (dbo.InvoiceItem.ProductId = @ProductId) AND (dbo.Sarfasl.SarfaslId = @SarfaslId)";


                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@ProductId", Product_Id);
                    com.Parameters.AddWithValue("@SarfaslId", Sarfasl_Id);


                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {


                            while (reader.Read())
                            {
                                int SanadId = 0;


                                SanadId = Convert.ToInt32(reader["SanadId"]);



                                SanadId_List.Add(SanadId);

                            }

                            // Closing the reader frees the connection. Without this, the updates
                            // below would fail, because a connection with an open data reader
                            // cannot run another command unless multiple active result sets are
                            // enabled.
                            reader.Close();

                            // Each iteration builds a new command with fresh parameters, reusing
                            // the already open connection.
                            for (int i = 0; i < SanadId_List.Count; i++)
                            {


                                using (SqlCommand comUpdate = new SqlCommand())
                                {

                                    comUpdate.Connection = con;
                                    comUpdate.CommandType = CommandType.Text;
                                    // Only lines whose three codes all equal the old account are
                                    // changed. Lines on other accounts in the same Sanad are
                                    // untouched.
                                    comUpdate.CommandText = "Update     dbo.SanadDetail" +
                                                            "  Set Col_Code=@Col_CodeNew,Moien_Code=@Moien_CodeNew," +
                                                            "Tafzili_Code=@Tafzili_CodeNew" +
                                                            "  WHERE     (SanadId = @SanadId) AND (Col_Code=@Col_CodeOld) AND " +
                                                            "  (Moien_Code=@Moien_CodeOld) AND (Tafzili_Code=@Tafzili_CodeOld)";

                                    comUpdate.Parameters.Clear();

                                    comUpdate.Parameters.AddWithValue("@Col_CodeNew", NewHesab.Col_Code);
                                    comUpdate.Parameters.AddWithValue("@Moien_CodeNew", NewHesab.Moien_Code);
                                    comUpdate.Parameters.AddWithValue("@Tafzili_CodeNew", NewHesab.Tafzili_Code);

                                    comUpdate.Parameters.AddWithValue("@SanadId", SanadId_List[i]);

                                    comUpdate.Parameters.AddWithValue("@Col_CodeOld", OldHesab.Col_Code);
                                    comUpdate.Parameters.AddWithValue("@Moien_CodeOld", OldHesab.Moien_Code);
                                    comUpdate.Parameters.AddWithValue("@Tafzili_CodeOld", OldHesab.Tafzili_Code);

                                    // Each statement commits immediately. An exception here jumps
                                    // to the catch, leaving the Sanads processed earlier already
                                    // changed.
                                    comUpdate.ExecuteNonQuery();
                                }

                            }








                        }




                    }
                    catch (Exception ex)
                    {
                        // Shown and swallowed. The caller gets no signal of which Sanads were
                        // updated.
                        MessageBox.Show(ex.Message);


                    }

                }

            }
        }

        /// <summary>
        /// Overwrites every column of one line, identified by SanadDetailId, on the caller's
        /// command and transaction, with exceptions propagating. Unlike its siblings it never sets
        /// CommandType, so the command must already be in Text mode. The two-argument Insert leaves
        /// it in StoredProcedure mode.
        /// </summary>
        public void Update(SanadDetailDATA SanadDetail_Data, SqlCommand theCommand)
        {

            // Sets SanadId too, so this can also move a line to another Sanad. All fields are
            // written even when unchanged.
            theCommand.CommandText = " Update SanadDetail " +
                                    " Set SanadId=@SanadId,Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code  " +
                                    ",Bed=@Bed,Bes=@Bes,CommentLine=@CommentLine " +
                                    ",TypeLine=@TypeLine " +
                                    " , ExpenseCenterId=@ExpenseCenterId " +
                                    " WHERE   " +
                                    " SanadDetailId=@SanadDetailId";


            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SanadId", SanadDetail_Data.SanadId);
            theCommand.Parameters.AddWithValue("@Col_Code", SanadDetail_Data.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetail_Data.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetail_Data.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@Bed", SanadDetail_Data.Bed);
            theCommand.Parameters.AddWithValue("@Bes", SanadDetail_Data.Bes);
            theCommand.Parameters.AddWithValue("@CommentLine", SanadDetail_Data.CommentLine);

            // The WHERE key. A SanadDetailId that matches no row updates nothing and raises no
            // error.
            theCommand.Parameters.AddWithValue("@SanadDetailId", SanadDetail_Data.SanadDetailId);
            theCommand.Parameters.AddWithValue("@TypeLine", SanadDetail_Data.TypeLine);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", SanadDetail_Data.ExpenseCenterId);


            // Exceptions propagate for the caller to roll back.
            theCommand.ExecuteNonQuery();






        }

        /// <summary>
        /// Reports whether no detail line uses the account code, meaning it can be deleted. The
        /// code is split into a 3-character Col part, then 4-character Moien and Tafzili parts, and
        /// all three must match a line exactly. The result is false both when a line uses the code
        /// and when the query fails.
        /// </summary>
        public bool CanDeleteOneSarfasl(string Sarfasl_Code)
        {
            // Starts false, so any exception leaves the answer as cannot delete.
            bool CanDelete = false;

            string ColCode;
            string MoienCode = "";
            string TafziliCode = "";
            // Example: "12345678901" splits into ColCode "123", MoienCode "4567" and TafziliCode
            // "8901". A 3-character code skips both Substring calls, and a 7-character code skips
            // only the Tafzili one.
            ColCode = Sarfasl_Code.Substring(0, 3);

            if (Sarfasl_Code.Length > 3)
            {
                MoienCode = Sarfasl_Code.Substring(3, 4);
            }

            if (Sarfasl_Code.Length > 7)
            {
                TafziliCode = Sarfasl_Code.Substring(7, 4);
            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;

                    // Only whether a row exists matters. Every column is fetched but none is read.
                    com.CommandText = "SELECT  * FROM SanadDetail"
                        + " WHERE (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code) AND (Tafzili_Code = @Tafzili_Code)";



                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@Col_Code", ColCode);
                    com.Parameters.AddWithValue("@Moien_Code", MoienCode);
                    com.Parameters.AddWithValue("@Tafzili_Code", TafziliCode);



                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            reader.Read();

                            // HasRows reflects whether the result set has any row at all,
                            // independent of the preceding Read. One matching line is enough to
                            // forbid deletion.
                            if (reader.HasRows)
                            {
                                CanDelete = false;
                            }
                            else
                            {
                                CanDelete = true;
                            }

                        }


                    }
                    catch (Exception ex)
                    {
                        // The error is shown and CanDelete keeps its false value.
                        MessageBox.Show(ex.Message);


                    }

                }

                // Returned inside the connection's using block. The connection is still disposed
                // on return.
                return CanDelete;

            }





        }

        /// <summary>
        /// Replaces one account code with another on all detail lines, then re-points related
        /// references from source to destination in the same transaction. The references are
        /// customer ids when both codes are 103 or 401, and Sarfasl ids otherwise. Validation
        /// dialogs can return early before the database is touched. After the SanadDetail update a
        /// Yes or No prompt decides between commit and rollback. Any exception rolls back
        /// everything.
        /// </summary>
        public void UpdateSanadForAzadSazi(string SourceColCode, string SourceMoienCode, string SourceTafziliCode, string DestColCode, string DestMoienCode, string DestTafziliCode)
        {
            CustomerData SourceCustomer = null;
            CustomerData DestCustomer = null;

            SarfaslDATA SourceSarfasl = null;
            SarfaslDATA DestSarfasl = null;

            CustomerDA myCustomerDA = new CustomerDA();
            SarfaslDA myCustomerSarfaslDA = new SarfaslDA();





            // If either Col code is one of these listed values, a warning is shown and the method
            // returns before opening a connection.
            if ((SourceColCode == "005") || (SourceColCode == "006") || (SourceColCode == "102") || (SourceColCode == "104") || (SourceColCode == "105") || (SourceColCode == "106") || (SourceColCode == "402") ||
                 (DestColCode == "005") || (DestColCode == "006") || (DestColCode == "102") || (DestColCode == "104") || (DestColCode == "105") || (DestColCode == "106") || (DestColCode == "402"))
            {

                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل انتخاب شده قابل تغییر نمی باشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                return;
            }

            // Customer codes can only be paired with customer codes. A 103 or 401 source needs a
            // 103 or 401 destination, and the check at 1046 enforces the reverse.
            if ((SourceColCode == "103") || (SourceColCode == "401"))
            {
                if ((DestColCode != "103") && (DestColCode != "401"))
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل مربوط به طرف حساب را فقط می توانید به یک طرف حساب نسبت دهید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return;
                }

                // A 103 code is resolved through GetByColMoienTafziliBedehkaran and a 401 code
                // through GetByColMoienTafziliBestankaran. The same routing is used for the
                // destination below.
                if (SourceColCode == "103")
                {
                    SourceCustomer = myCustomerDA.GetByColMoienTafziliBedehkaran(SourceColCode, SourceMoienCode, SourceTafziliCode);
                }
                else
                {
                    SourceCustomer = myCustomerDA.GetByColMoienTafziliBestankaran(SourceColCode, SourceMoienCode, SourceTafziliCode);
                }
            }



            // Mirrors the source check, so a customer destination with a non-customer source is
            // refused with the same message.
            if ((DestColCode == "103") || (DestColCode == "401"))
            {
                if ((SourceColCode != "103") && (SourceColCode != "401"))
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل مربوط به طرف حساب را فقط می توانید به یک طرف حساب نسبت دهید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return;
                }
                if (DestColCode == "103")
                {
                    DestCustomer = myCustomerDA.GetByColMoienTafziliBedehkaran(DestColCode, DestMoienCode, DestTafziliCode);
                }
                else
                {
                    DestCustomer = myCustomerDA.GetByColMoienTafziliBestankaran(DestColCode, DestMoienCode, DestTafziliCode);
                }
            }




            // A customer with both Col_Code_Bed and Col_Code_Bes filled is rejected. The same test
            // is applied to the destination customer below.
            if ((SourceColCode == "103") || (SourceColCode == "401"))
            {
                if ((SourceCustomer.Col_Code_Bed != "") && (SourceCustomer.Col_Code_Bes != ""))
                {

                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبعلت اینکه طرف حساب اول دارای کد بدهکاری و نیز کد بستانکاری می باشد ، نمی توانید عملیات جابجایی را انجام دهید  ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

            }


            if ((DestColCode == "103") || (DestColCode == "401"))
            {
                if ((DestCustomer.Col_Code_Bed != "") && (DestCustomer.Col_Code_Bes != ""))
                {

                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبعلت اینکه طرف حساب دوم دارای کد بدهکاری و نیز کد بستانکاری می باشد ، نمی توانید عملیات جابجایی را انجام دهید  ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return;
                }
            }


            // One connection and one transaction carry every statement from here to the commit, so
            // a rollback undoes the SanadDetail rewrite and all reference updates together.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;


                    theCommand.CommandType = CommandType.Text;


                    // Changes every detail line carrying the full source code, across all Sanads,
                    // to the destination code. This runs before the user is asked to confirm.
                    theCommand.CommandText = "Update SanadDetail " +
                                               "Set Col_Code=@DestColCode,Moien_Code=@DestMoienCode,Tafzili_Code=@DestTafziliCode " +
                                               "WHERE   " +
                                               "(Col_Code=@SourceColCode) AND  (Moien_Code=@SourceMoienCode) AND  (Tafzili_Code=@SourceTafziliCode) ";

                    theCommand.Parameters.Clear();

                    // The ?? operator sends an empty string instead of a null argument, so every
                    // parameter always has a value.
                    theCommand.Parameters.AddWithValue("@DestColCode", DestColCode ?? "");
                    theCommand.Parameters.AddWithValue("@DestMoienCode", DestMoienCode ?? "");
                    theCommand.Parameters.AddWithValue("@DestTafziliCode", DestTafziliCode ?? "");

                    theCommand.Parameters.AddWithValue("@SourceColCode", SourceColCode ?? "");
                    theCommand.Parameters.AddWithValue("@SourceMoienCode", SourceMoienCode ?? "");
                    theCommand.Parameters.AddWithValue("@SourceTafziliCode", SourceTafziliCode ?? "");


                    try
                    {
                        con.Open();

                        // The transaction begins only after Open succeeds. Failures before this
                        // point reach the outer catch, which has no transaction to roll back.
                        SqlTransaction trans;
                        // Start a local transaction
                        trans = con.BeginTransaction();


                        try
                        {


                            // The first command is enlisted explicitly. Every command created
                            // below also sets Transaction = trans, which a command on a connection
                            // with an open local transaction must do.
                            theCommand.Transaction = trans;

                            // Executed before the confirmation dialog, so answering No relies on
                            // the rollback at 1918 or 2106 to undo it.
                            theCommand.ExecuteNonQuery();

                            // Decided by the source code alone. The earlier validation guarantees
                            // that a customer source also has a customer destination.
                            if ((SourceColCode == "103") || (SourceColCode == "401"))
                            {
                                DialogResult dr = MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاز آنجائیکه قصد آزاد سازی طرف حساب را دارید ، لذا تمامی فاکتورها و چکهای طرف اول به نام طرف دوم تغییر خواهد یافت . \n\nآیا از ادامه عملیات مطمئن هستید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                if (dr == DialogResult.Yes)
                                {

                                    // Sets Vaseteh on the destination only when the source has it
                                    // and the destination does not, so the merged customer keeps
                                    // that flag. If both or neither have it, no row changes.
                                    if ((SourceCustomer.Vaseteh) && (!DestCustomer.Vaseteh))
                                    {
                                        using (SqlCommand theCommandCustomer = new SqlCommand())
                                        {

                                            theCommandCustomer.Transaction = trans;
                                            theCommandCustomer.Connection = con;

                                            theCommandCustomer.CommandType = CommandType.Text;
                                            // The id is an int concatenated into the SQL text
                                            // rather than passed as a parameter.
                                            theCommandCustomer.CommandText = "Update Customer " +
                                                                          "Set Vaseteh = 1 " +
                                                                          "WHERE   " +
                                                                          "(CustomerId=" + DestCustomer.CustomerId + ")";

                                            theCommandCustomer.Parameters.Clear();


                                            theCommandCustomer.ExecuteNonQuery();
                                        }
                                    }



                                    using (SqlCommand theCommandCustomer = new SqlCommand())
                                    {
                                        theCommandCustomer.Transaction = trans;
                                        theCommandCustomer.Connection = con;

                                        theCommandCustomer.CommandType = CommandType.Text;
                                        // Copies the destination's FirstBedBes value onto the
                                        // source customer row. The value is concatenated into SQL
                                        // using its default string form, so it must render as a
                                        // valid SQL number.
                                        theCommandCustomer.CommandText = "Update Customer " +
                                                                          "Set FirstBedBes=" + DestCustomer.FirstBedBes + " " +
                                                                          "WHERE   " +
                                                                          "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommandCustomer.Parameters.Clear();


                                        theCommandCustomer.ExecuteNonQuery();
                                    }






                                    // From here to the commit, each block moves every reference to
                                    // the source customer id in one column of one table over to
                                    // the destination id. Each runs as its own UPDATE inside the
                                    // transaction, and a table that holds no such reference is
                                    // simply unchanged.
                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update AndroidDevices " +
                                                                     "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update AndroidInvoice " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update AndroidInvoiceCheck " +
                                                                     "Set CustomerSourceId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerSourceId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }





                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update AndroidInvoiceItem " +
                                                                     "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update AndroidVasetehProductPermisions " +
                                                                     "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update BankAccounts " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update CallerIdLog " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        // The Check table is square-bracketed because CHECK is a
                                        // reserved word in T-SQL. Both CustomerSourceId here and
                                        // CustomerDestId in the next block are re-pointed.
                                        theCommand1.CommandText = "Update [Check] " +
                                                                     "Set CustomerSourceId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerSourceId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update [Check] " +
                                                                     "Set CustomerDestId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerDestId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update CheckTazmini " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update CustomerRFID " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update ExpenseCenter " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update Ghest " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        // GhestZamen is updated twice, once for ZamenId and once
                                        // for MoarefId, so the source customer is replaced in
                                        // either role.
                                        theCommand1.CommandText = "Update GhestZamen " +
                                                                     "Set ZamenId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(ZamenId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update GhestZamen " +
                                                                     "Set MoarefId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(MoarefId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update Invoice " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update InvoiceItem " +
                                                                     "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update InvoiceVaseteh " +
                                                                     "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update OldSpeedInvoice " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        // OldSpeedInvoice, SpeedInvoice and their edited or
                                        // deleted variants are each updated twice: once on
                                        // CustomerId and once on InvoiceVasetehId.
                                        theCommand1.CommandText = "Update OldSpeedInvoice " +
                                                                     "Set InvoiceVasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(InvoiceVasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update OldSpeedInvoiceVaseteh " +
                                                                     "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update PreInvoice " +
                                                                     "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update PreInvoice " +
                                                                     "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update PreInvoiceResid " +
                                                                    "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        // Unlike the neighbouring blocks there is no
                                        // Parameters.Clear here. The command is newly created and
                                        // has no parameters, so the statement runs the same way.
                                        theCommand1.CommandText = "Update Product_Serial_Invoice " +
                                                                    "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";


                                        theCommand1.ExecuteNonQuery();
                                    }




                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update RemoteOrder " +
                                                                   "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update Room_Customer " +
                                                                    "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update Sefaresh " +
                                                                   "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoice " +
                                                                   "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoice " +
                                                                   "Set InvoiceVasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(InvoiceVasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceDeleted " +
                                                                   "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceDeleted " +
                                                                   "Set InvoiceVasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(InvoiceVasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceDeletedVaseteh " +
                                                                   "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceEditedDest " +
                                                                   "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceEditedDest " +
                                                                   "Set InvoiceVasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(InvoiceVasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceEditedSource " +
                                                                   "Set CustomerId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(CustomerId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceEditedSource " +
                                                                   "Set InvoiceVasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(InvoiceVasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceVaseteh " +
                                                                   "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceVasetehEditedDest " +
                                                                   "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();



                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update SpeedInvoiceVasetehEditedSource " +
                                                                   "Set VasetehId=" + DestCustomer.CustomerId + " " +
                                                                     "WHERE   " +
                                                                     "(VasetehId=" + SourceCustomer.CustomerId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    // Commits the SanadDetail rewrite and all customer reference
                                    // moves together. A confirmation message is shown only after
                                    // the commit succeeds.
                                    trans.Commit();
                                    MessageBox.Show("پایان عملیات");

                                }
                                else
                                {

                                    // Undoes the SanadDetail update from 1132 as well, leaving the
                                    // database as it was before the method ran.
                                    trans.Rollback();
                                    MessageBox.Show("لغو عملیات");
                                    return;
                                }
                            }
                            else
                            {

                                // Non-customer path. The same confirmation decides whether Sarfasl
                                // references are moved and the transaction committed.
                                DialogResult ResultdDelete = MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا از ادامه عملیات مطمئن هستید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                if (ResultdDelete == DialogResult.Yes)
                                {
                                    // Each Sarfasl is looked up by concatenating Col, Moien and
                                    // Tafzili into one code. For example "123" + "4567" + "8901"
                                    // gives "12345678901". Their SarfaslId values drive the
                                    // updates below.
                                    SourceSarfasl = myCustomerSarfaslDA.GetSarfaslByCode(SourceColCode + SourceMoienCode + SourceTafziliCode);
                                    DestSarfasl = myCustomerSarfaslDA.GetSarfaslByCode(DestColCode + DestMoienCode + DestTafziliCode);

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        // Each following block re-points one Sarfasl-id column of
                                        // one table from the source id to the destination id, all
                                        // inside the same transaction. Check, InvoiceItem and
                                        // Product each have two such columns and get two updates.
                                        theCommand1.CommandText = "Update Adjustment " +
                                                                   "Set SarfaslId=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(SarfaslId=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update BankAccounts " +
                                                                   "Set HazinehId=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(HazinehId=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update [Check] " +
                                                                   "Set SarfaslSourceId=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(SarfaslSourceId=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update [Check] " +
                                                                   "Set SarfaslDestId=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(SarfaslDestId=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update Invoice_TolidHazinehSarfasl " +
                                                                   "Set HazinehSarfaslId=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(HazinehSarfaslId=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }




                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update InvoiceItem " +
                                                                    "Set SarfaslIdForHazinehZayeat=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(SarfaslIdForHazinehZayeat=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update InvoiceItem " +
                                                                    "Set SarfaslIdForMasrafi=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(SarfaslIdForMasrafi=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }


                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update Product " +
                                                                     "Set SarfaslIdForHazinehZayeat=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(SarfaslIdForHazinehZayeat=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }

                                    using (SqlCommand theCommand1 = new SqlCommand())
                                    {
                                        theCommand1.Transaction = trans;

                                        theCommand1.Connection = con;
                                        theCommand1.CommandType = CommandType.Text;
                                        theCommand1.CommandText = "Update Product " +
                                                                     "Set SarfaslIdForMasrafi=" + DestSarfasl.SarfaslId + " " +
                                                                     "WHERE   " +
                                                                     "(SarfaslIdForMasrafi=" + SourceSarfasl.SarfaslId + ")";

                                        theCommand1.Parameters.Clear();


                                        theCommand1.ExecuteNonQuery();
                                    }



                                    // Commits the code rewrite and the Sarfasl reference moves as
                                    // one unit.
                                    trans.Commit();
                                    MessageBox.Show("پایان عملیات");

                                }
                                else
                                {

                                    // Rolls back the already executed SanadDetail update because
                                    // the user declined.
                                    trans.Rollback();
                                    MessageBox.Show("لغو عملیات");
                                    return;
                                }


                            }






                        }
                        catch (Exception eGeneral)
                        {
                            // Any exception after the transaction began, including one from a
                            // reference update, undoes every statement on this connection before
                            // the error is shown. The method then ends normally.
                            trans.Rollback();
                            MsgBox.ShowMessage(0, eGeneral.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }


                    }
                    catch (Exception ex)
                    {
                        // Catches failures of Open or BeginTransaction, before any change exists.
                        // It also catches an exception thrown by the rollback itself.
                        MessageBox.Show(ex.Message);


                    }

                }

            }
        }

        /// <summary>
        /// For every line on the given account with a positive Bed, compares that Bed to the summed
        /// Price of the checks linked to its Sanad. A message names each Sanad where the two differ
        /// or where no check is linked. Example: Bed 500 with checks 200 and 300 shows nothing,
        /// while Bed 500 with one check of 200 shows that Sanad's id.
        /// </summary>
        public void GetTekrariSarfaslCodeInSanad(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            CheckDA CheckDA = new CheckDA();
            string Criteria;

            // Builds the raw WHERE fragment FindDTO appends. Each code is passed through
            // EscapeSqlText, so an apostrophe in a code is doubled and stays inside its quoted
            // literal. A null code becomes nothing between the quotes.
            Criteria = " Where (Bed>0) AND (Col_Code='" + EscapeSqlText(Col_Code) + "') AND (Moien_Code='" + EscapeSqlText(Moien_Code) + "') AND (Tafzili_Code='" + EscapeSqlText(Tafzili_Code) + "')";






            // All matching lines are loaded first. Checks are then looked up per line, so the same
            // Sanad is examined again for each of its matching lines.
            IList<SanadDetailDTO> SanadDetailDTO_List = FindDTO(Criteria);

            for (int i = 0; i < SanadDetailDTO_List.Count; i++)
            {
                decimal SanadDetail_Bed = SanadDetailDTO_List[i].Bed;

                // Check ids come from SanadIndexDA for the whole Sanad, not for the individual
                // line, so every check linked to that Sanad counts toward the sum.
                IList<int> SanadCheckId_List = SanadIndexDA.FindCheckIdForSanad(SanadDetailDTO_List[i].SanadId);

                if (SanadCheckId_List.Count > 0)
                {
                    decimal Check_Price = 0;
                    for (int j = 0; j < SanadCheckId_List.Count; j++)
                    {
                        int theCheckId = SanadCheckId_List[j];
                        // Each check is read separately. A failed lookup shows its id and is left
                        // out of the sum, which can then make the totals differ and trigger the
                        // Sanad message as well.
                        try
                        {
                            CheckDATA Check_Data = CheckDA.GetById(theCheckId);
                            Check_Price += Check_Data.Price;
                        }
                        catch (Exception Eee)
                        {
                            MessageBox.Show(Eee.Message + "\nCheckId= " + theCheckId.ToString());
                        }
                    }

                    // Exact decimal comparison with no tolerance. Bed 500.00 against checks of
                    // 499.99 is reported.
                    if (SanadDetail_Bed != Check_Price)
                    {
                        MessageBox.Show("SanadId= " + SanadDetailDTO_List[i].SanadId.ToString());
                    }

                }
                else
                {
                    // A line with a positive Bed and no linked check is always reported,
                    // regardless of its amount.
                    MessageBox.Show("برای سند " + SanadDetailDTO_List[i].SanadId.ToString() + "\nچکی درج نشده است");
                }

            }



        }

        /// <summary>
        /// Same check as GetTekrariSarfaslCodeInSanad, but it selects lines with Bes greater than 0
        /// and compares Bes to the summed check prices. Example: Bes 300 with checks 100 and 150
        /// sums to 250 and reports that Sanad.
        /// </summary>
        public void GetTekrariSarfaslBesCodeInSanad(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            CheckDA CheckDA = new CheckDA();
            string Criteria;

            // Same escaping as the Bed version. Only the amount column in the filter differs.
            Criteria = " Where (Bes>0) AND (Col_Code='" + EscapeSqlText(Col_Code) + "') AND (Moien_Code='" + EscapeSqlText(Moien_Code) + "') AND (Tafzili_Code='" + EscapeSqlText(Tafzili_Code) + "')";






            IList<SanadDetailDTO> SanadDetailDTO_List = FindDTO(Criteria);

            for (int i = 0; i < SanadDetailDTO_List.Count; i++)
            {
                decimal SanadDetail_Bes = SanadDetailDTO_List[i].Bes;

                IList<int> SanadCheckId_List = SanadIndexDA.FindCheckIdForSanad(SanadDetailDTO_List[i].SanadId);

                if (SanadCheckId_List.Count > 0)
                {
                    decimal Check_Price = 0;
                    for (int j = 0; j < SanadCheckId_List.Count; j++)
                    {
                        int theCheckId = SanadCheckId_List[j];
                        try
                        {
                            CheckDATA Check_Data = CheckDA.GetById(theCheckId);
                            Check_Price += Check_Data.Price;
                        }
                        catch (Exception Eee)
                        {
                            MessageBox.Show(Eee.Message + "\nCheckId= " + theCheckId.ToString());
                        }
                    }

                    // Exact comparison of Bes against the check total. Any difference, however
                    // small, shows the SanadId.
                    if (SanadDetail_Bes != Check_Price)
                    {
                        MessageBox.Show("SanadId= " + SanadDetailDTO_List[i].SanadId.ToString());
                    }

                }
                else
                {
                    MessageBox.Show("برای سند " + SanadDetailDTO_List[i].SanadId.ToString() + "\nچکی درج نشده است");
                }

            }



        }

        /// <summary>
        /// Replaces CommentLine of a single line by its SanadDetailId on a connection of its own,
        /// outside any caller transaction. An unknown id updates nothing silently, and errors are
        /// shown in a dialog rather than thrown.
        /// </summary>
        public void UpdateCommentLineAfterSefareshChap(long SanadDetailId, string CommentLine)
        {

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;

                    com.CommandType = CommandType.Text;
                    com.CommandText = "Update SanadDetail " +
                        " set CommentLine=@CommentLine  where SanadDetailId=@SanadDetailId ";


                    com.Parameters.Clear();

                    // Both values are parameters, so the comment text reaches the database
                    // unchanged whatever characters it contains.
                    com.Parameters.AddWithValue("@SanadDetailId", SanadDetailId);
                    com.Parameters.AddWithValue("@CommentLine", CommentLine);


                    try
                    {
                        con.Open();

                        com.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {


                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }


                }

            }
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each apostrophe. For
        /// example, O'B becomes O''B. Null is returned as null, which string concatenation in the
        /// callers turns into nothing.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
                return null;

            return value.Replace("'", "''");
        }



        # endregion



    }
}
