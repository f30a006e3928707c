/*
 * Reads and writes rows of the HoghoghColumn table in SQL Server through ADO.NET, turning them
 * into HoghoghColumnDATA objects, HoghoghColumnDTO display rows, a DataSet or plain id lists.
 * Every instance method except Delete uses one shared SqlCommand bound to one SqlConnection. Each
 * of those methods overwrites the command text, clears and refills the parameters, opens the
 * connection and closes it in a finally block, so calls on one instance must not overlap. GetById
 * and FindAllData also attach each column's formula list from HoghoghColFormulDA once the
 * connection is closed. Update calls GetById first and compares timestamps before writing. Reader
 * errors are shown in a right-to-left message box instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data.HoghoghData;
using Telbelor.Model.DTO.HoghoghDTO;

namespace Telbelor.DA.HoghoghDA
{
    /// <summary>
    /// Holds no cached rows: every call goes to the database, so each result reflects the table at
    /// the moment of that call.
    /// </summary>
    public class HoghoghColumnDA
    {
        #region Declaration
        /// <summary>
        /// Shared by every method except Delete; each method resets CommandType, CommandText and
        /// Parameters before use, so text and parameters from an earlier call never reach the next
        /// query.
        /// </summary>
        SqlCommand m_sqlcommand;
        /// <summary>
        /// Opened only for the span of one query and closed in a finally block, so between calls it
        /// is normally closed.
        /// </summary>
        SqlConnection m_sqlconn;
        #endregion

        #region Constructor
        public HoghoghColumnDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is copied from the static SplashForm.ConStr once, when the
            // instance is built; a later change to that value does not reach an existing instance.
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        #endregion

        #region Method

        #region FindAll
        /// <summary>
        /// Criteria is pasted verbatim between the FROM clause and ORDER BY, so it must be empty or
        /// a complete clause such as "WHERE IsActive = 1". The result holds one table named
        /// HoghoghColumn with the columns HoghoghColumnId and TilteName.
        /// </summary>
        public DataSet FindAllHoghoghColumn(string Criteria)
        {
            DataSet TheDataset = new DataSet();
            SqlDataAdapter TheSqlDataAdapter = new SqlDataAdapter();

            m_sqlcommand.CommandType = CommandType.Text;
            // TilteName is computed here as AliasName, a space and LatinTitleName. Under SQL
            // Server's default null handling, a NULL in either part makes the whole value NULL.
            // TOP (100) PERCENT returns every matching row.
            m_sqlcommand.CommandText = @" SELECT     TOP (100) PERCENT HoghoghColumnId, AliasName +' '+ LatinTitleName AS TilteName " +
                                        "  FROM         dbo.HoghoghColumn " + Criteria + " ORDER BY HoghoghColumnId";

            // Removes the parameters left by the previous call on the shared command; this query
            // takes none.
            m_sqlcommand.Parameters.Clear();
            TheSqlDataAdapter.SelectCommand = m_sqlcommand;
            // A timeout of 0 lets the fill wait without limit instead of failing after the default
            // interval.
            TheSqlDataAdapter.SelectCommand.CommandTimeout = 0;
            // Opened before the try block, so if Open throws there is no open connection for
            // finally to close and the exception reaches the caller.
            m_sqlconn.Open();
            try
            {
                // Errors from Fill are not caught here; they propagate to the caller after finally
                // closes the connection.
                TheSqlDataAdapter.Fill(TheDataset, "HoghoghColumn");
            }
            finally
            {
                m_sqlconn.Close();
            }

            return TheDataset;
        }
        #endregion

        #region FindById
        /// <summary>
        /// Loads one row by primary key into a HoghoghColumnDATA with its formula list. It returns
        /// null when reading fails, and that includes the case where no row has this id. Columns
        /// that hold NULL leave the object's default values in place.
        /// </summary>
        public HoghoghColumnDATA GetById(int HoghoghColumnId)
        {
            HoghoghColFormulDA m_Da = new HoghoghColFormulDA();
            HoghoghColumnDATA TheHoghoghColumnDATA = new HoghoghColumnDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from HoghoghColumn where HoghoghColumnId=@HoghoghColumnId";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);

            m_sqlconn.Open();
            SqlDataReader TheSqlDataReader = m_sqlcommand.ExecuteReader();
            try
            {

                // The result of Read is not checked. With no matching row, the first IsDBNull call
                // below throws because there is no current row, and control moves to the catch,
                // which returns null.
                TheSqlDataReader.Read();

                // Ordinals are looked up by name, so the mapping does not depend on the column
                // order that select * returns.
                int indexColumnCode = TheSqlDataReader.GetOrdinal("ColumnCode");
                int indexYear = TheSqlDataReader.GetOrdinal("Year");
                int indexMonth = TheSqlDataReader.GetOrdinal("Month");
                int indexTilteName = TheSqlDataReader.GetOrdinal("TilteName");
                int indexLatinTitleName = TheSqlDataReader.GetOrdinal("LatinTitleName");
                int indexAliasName = TheSqlDataReader.GetOrdinal("AliasName");
                int indexColumnType = TheSqlDataReader.GetOrdinal("ColumnType");
                int indexMashmooleBimeh = TheSqlDataReader.GetOrdinal("MashmooleBimeh");
                int indexMashmooleMaliat = TheSqlDataReader.GetOrdinal("MashmooleMaliat");
                int indexShowInHoghoghFish = TheSqlDataReader.GetOrdinal("ShowInHoghoghFish");
                int indexTitleInHoghoghFish = TheSqlDataReader.GetOrdinal("TitleInHoghoghFish");
                int indexIsActive = TheSqlDataReader.GetOrdinal("IsActive");
                int indexMyTimeStamp = TheSqlDataReader.GetOrdinal("myTimeStamp");


                // The id is taken from the argument, not read from the row.
                TheHoghoghColumnDATA.HoghoghColumnId = HoghoghColumnId;
                if (!TheSqlDataReader.IsDBNull(indexColumnCode))
                {
                    TheHoghoghColumnDATA.ColumnCode = Convert.ToInt32(TheSqlDataReader[indexColumnCode]);
                }
                if (!TheSqlDataReader.IsDBNull(indexYear))
                {
                    TheHoghoghColumnDATA.Year = Convert.ToInt32(TheSqlDataReader[indexYear]);
                }
                if (!TheSqlDataReader.IsDBNull(indexMonth))
                {
                    TheHoghoghColumnDATA.Month = Convert.ToInt32(TheSqlDataReader[indexMonth]);
                }
                if (!TheSqlDataReader.IsDBNull(indexTilteName))
                {
                    TheHoghoghColumnDATA.TilteName = TheSqlDataReader.GetString(indexTilteName);
                }
                if (!TheSqlDataReader.IsDBNull(indexLatinTitleName))
                {
                    TheHoghoghColumnDATA.LatinTitleName = TheSqlDataReader.GetString(indexLatinTitleName);
                }
                if (!TheSqlDataReader.IsDBNull(indexAliasName))
                {
                    TheHoghoghColumnDATA.AliasName = TheSqlDataReader.GetString(indexAliasName);
                }
                if (!TheSqlDataReader.IsDBNull(indexColumnType))
                {
                    TheHoghoghColumnDATA.ColumnType = Convert.ToInt32(TheSqlDataReader[indexColumnType]);
                }
               if (!TheSqlDataReader.IsDBNull(indexMashmooleBimeh))
                {
                    TheHoghoghColumnDATA.MashmooleBimeh = Convert.ToBoolean(TheSqlDataReader[indexMashmooleBimeh]);
                }
                if (!TheSqlDataReader.IsDBNull(indexMashmooleMaliat))
                {
                    TheHoghoghColumnDATA.MashmooleMaliat = Convert.ToBoolean(TheSqlDataReader[indexMashmooleMaliat]);
                }
                if (!TheSqlDataReader.IsDBNull(indexShowInHoghoghFish))
                {
                    TheHoghoghColumnDATA.ShowInHoghoghFish = Convert.ToBoolean(TheSqlDataReader[indexShowInHoghoghFish]);
                }
                if (!TheSqlDataReader.IsDBNull(indexTitleInHoghoghFish))
                {
                    TheHoghoghColumnDATA.TitleInHoghoghFish = TheSqlDataReader.GetString(indexTitleInHoghoghFish);
                }
                if (!TheSqlDataReader.IsDBNull(indexIsActive))
                {
                    TheHoghoghColumnDATA.IsActive = Convert.ToBoolean(TheSqlDataReader[indexIsActive]);
                }
                if (!TheSqlDataReader.IsDBNull(indexMyTimeStamp))
                {
                    // The timestamp bytes are kept as read; Update later compares them byte by
                    // byte with the copy the caller loaded earlier.
                    TheHoghoghColumnDATA.MyTimeStamp = (Byte[])(TheSqlDataReader[indexMyTimeStamp]);
                }
                TheSqlDataReader.Close();
            }
            catch (Exception err)
            {
                // The error is shown to the user rather than rethrown, so callers see only the
                // null result.
                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                TheSqlDataReader.Close();
                TheHoghoghColumnDATA = null;
            } 
            finally
            {
                // The formula list is loaded only after this connection is closed and only after a
                // successful read, so a failed lookup returns null without running a formula
                // query.
                m_sqlconn.Close();
                if (TheHoghoghColumnDATA != null)
                {
                    TheHoghoghColumnDATA.TheHoghoghColFormul = m_Da.FillHoghoghColFormulList(HoghoghColumnId);
                }
            }

            return TheHoghoghColumnDATA;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts a new row and returns its identity value. HoghoghColumnId and MyTimeStamp on the
        /// argument are neither sent nor updated, so the caller must use the return value to learn
        /// the new id.
        /// </summary>
        public int Insert(HoghoghColumnDATA HoghoghColumnData)
        {
            int Result = 0;

            m_sqlcommand.CommandType = CommandType.Text;
            // The trailing select scope_identity() runs in the same batch, so it returns the
            // identity generated by this insert rather than one from another session or from a
            // trigger.
            m_sqlcommand.CommandText = @" Insert Into HoghoghColumn " +
                " (ColumnCode,Year,Month,TilteName,LatinTitleName,AliasName,ColumnType, "+
                " MashmooleBimeh,MashmooleMaliat,ShowInHoghoghFish,TitleInHoghoghFish,IsActive) "+
                " values " +
                " (@ColumnCode,@Year,@Month,@TilteName,@LatinTitleName,@AliasName,@ColumnType, "+
                " @MashmooleBimeh,@MashmooleMaliat,@ShowInHoghoghFish,@TitleInHoghoghFish,@IsActive) " +
                 "    select scope_identity() as HoghoghColumnId ";

            // All twelve values are sent as parameters, so their text is never spliced into the
            // SQL.
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ColumnCode", HoghoghColumnData.ColumnCode);
            m_sqlcommand.Parameters.AddWithValue("@Year", HoghoghColumnData.Year);
            m_sqlcommand.Parameters.AddWithValue("@Month", HoghoghColumnData.Month);
            m_sqlcommand.Parameters.AddWithValue("@TilteName", HoghoghColumnData.TilteName);
            m_sqlcommand.Parameters.AddWithValue("@LatinTitleName", HoghoghColumnData.LatinTitleName);
            m_sqlcommand.Parameters.AddWithValue("@AliasName", HoghoghColumnData.AliasName);
            m_sqlcommand.Parameters.AddWithValue("@ColumnType", HoghoghColumnData.ColumnType);
            m_sqlcommand.Parameters.AddWithValue("@MashmooleBimeh", HoghoghColumnData.MashmooleBimeh);
            m_sqlcommand.Parameters.AddWithValue("@MashmooleMaliat", HoghoghColumnData.MashmooleMaliat);
            m_sqlcommand.Parameters.AddWithValue("@ShowInHoghoghFish", HoghoghColumnData.ShowInHoghoghFish);
            m_sqlcommand.Parameters.AddWithValue("@TitleInHoghoghFish", HoghoghColumnData.TitleInHoghoghFish);
            m_sqlcommand.Parameters.AddWithValue("@IsActive", HoghoghColumnData.IsActive);
            m_sqlconn.Open();
            try
            {
                // ExecuteScalar returns the first column of the first row, which is the identity
                // value; SQL Server returns it as a decimal and Convert.ToInt32 narrows it to int.
                Result = Convert.ToInt32(m_sqlcommand.ExecuteScalar());
            }
            finally
            {
                m_sqlconn.Close();
            }
            return Result;
        }
        #endregion

        #region Update
        /// <summary>
        /// Writes all editable fields back to an existing row, with a timestamp check first.
        /// NetWorkCode reports the outcome: 0 after the update ran, -1 when GetById returned null,
        /// and 1 when the stored timestamp differs from the caller's copy, in which case nothing is
        /// written.
        /// </summary>
        public void Update(HoghoghColumnDATA HoghoghColumnData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // GetById uses the same shared command, so it must finish before the update text and
            // parameters are set below; reversing the order would send GetById's query instead of
            // the update.
            HoghoghColumnDATA _old = GetById(HoghoghColumnData.HoghoghColumnId);
            if (_old == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored stamp's length and compares the two stamps byte by
            // byte as text. Example: stored {0,0,7} and caller {0,0,6} match on the first two
            // bytes, then "7" differs from "6", so NetWorkCode becomes 1 and the method returns
            // before writing.
            int len = _old.MyTimeStamp.GetLength(0);
            for (int i = 0; i < len; i++)
            {
                string a = HoghoghColumnData.MyTimeStamp.GetValue(i).ToString();
                string b = _old.MyTimeStamp.GetValue(i).ToString();
                if (a != b)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            m_sqlcommand.CommandType = CommandType.Text;
            // myTimeStamp is not in the SET list, and the WHERE clause matches on id alone; the
            // timestamp comparison happens only in the loop above, before this statement runs.
            m_sqlcommand.CommandText = @"update HoghoghColumn set ColumnCode=@ColumnCode,Year=@Year,Month=@Month,TilteName=@TilteName, " +
                    " LatinTitleName=@LatinTitleName,AliasName=@AliasName,ColumnType=@ColumnType, MashmooleBimeh=@MashmooleBimeh,MashmooleMaliat=@MashmooleMaliat, " +
                    " ShowInHoghoghFish=@ShowInHoghoghFish,TitleInHoghoghFish=@TitleInHoghoghFish, IsActive=@IsActive " +
                    " where HoghoghColumnId=@HoghoghColumnId";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ColumnCode", HoghoghColumnData.ColumnCode);
            m_sqlcommand.Parameters.AddWithValue("@Year", HoghoghColumnData.Year);
            m_sqlcommand.Parameters.AddWithValue("@Month", HoghoghColumnData.Month);
            m_sqlcommand.Parameters.AddWithValue("@TilteName", HoghoghColumnData.TilteName);
            m_sqlcommand.Parameters.AddWithValue("@LatinTitleName", HoghoghColumnData.LatinTitleName);
            m_sqlcommand.Parameters.AddWithValue("@AliasName", HoghoghColumnData.AliasName);
            m_sqlcommand.Parameters.AddWithValue("@ColumnType", HoghoghColumnData.ColumnType);
            m_sqlcommand.Parameters.AddWithValue("@MashmooleBimeh", HoghoghColumnData.MashmooleBimeh);
            m_sqlcommand.Parameters.AddWithValue("@MashmooleMaliat", HoghoghColumnData.MashmooleMaliat);
            m_sqlcommand.Parameters.AddWithValue("@ShowInHoghoghFish", HoghoghColumnData.ShowInHoghoghFish);
            m_sqlcommand.Parameters.AddWithValue("@TitleInHoghoghFish", HoghoghColumnData.TitleInHoghoghFish);
            m_sqlcommand.Parameters.AddWithValue("@IsActive", HoghoghColumnData.IsActive);
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnData.HoghoghColumnId);
            m_sqlconn.Open();
            try
            {
                // The affected row count is not read, so NetWorkCode stays 0 once this line is
                // reached.
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }
        #endregion

        #region FindDTO
        /// <summary>
        /// Builds rows for display: numeric and bit fields are turned into text labels by CASE
        /// expressions in the query itself. Criteria is inserted as is between FROM and ORDER BY
        /// and must be empty or a complete clause.
        /// </summary>
        public IList<HoghoghColumnDTO> FindDTO(string Criteria)
        {
            IList<HoghoghColumnDTO> TheHoghoghColumnDTOList = new List<HoghoghColumnDTO>();

            m_sqlcommand.CommandType = CommandType.Text;
            // ColumnType values 1, 2 and 3 each get their own label, and any other value falls
            // back to the label used for 1. Each of the four flag columns gets one label when
            // equal to 1 and the other label otherwise, including when it is NULL.
            m_sqlcommand.CommandText = "SELECT " +
                                      "    HoghoghColumnId,Year,Month,TilteName,LatinTitleName, " +
                                      " AliasName,   CASE WHEN ColumnType = 1 THEN 'مقدار ثابت' " +
                                      " WHEN columntype = 2 THEN 'مقدار محاسباتی' WHEN columntype = 3 THEN 'مقدار ثابت نرم افزاری' " +
                                      " ELSE 'مقدار ثابت'  END AS ColumnType, " +
                                      " CASE WHEN ShowInHoghoghFish = 1 THEN 'نمایش در فیش حقوقی' ELSE 'عدم نمایش در فیش حقوقی' END AS ShowInHoghoghFish, "+
                                      "  CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, " +
                                      " CASE WHEN MashmooleBimeh = 1 THEN 'مشمول بیمه است' ELSE 'مشمول بیمه نیست' END AS MashmooleBimeh, "+
                                      " CASE WHEN MashmooleMaliat = 1 THEN 'مشمول مالیات است' ELSE 'مشمول مالیات نیست' END AS MashmooleMaliat " +
                                      "  FROM         dbo.HoghoghColumn " + Criteria + " Order By HoghoghColumnId "; 
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            SqlDataReader TheSqlDataReader = m_sqlcommand.ExecuteReader();
            try
            {
                // If a row fails to convert, the catch ends the loop but leaves the rows already
                // added in the list, so the caller receives a partial result.
                while (TheSqlDataReader.Read())
                {
                    HoghoghColumnDTO TheHoghoghColumnDTO = new HoghoghColumnDTO();
                    {
                        TheHoghoghColumnDTO.HoghoghColumnId = Convert.ToInt32(TheSqlDataReader["HoghoghColumnId"]);
                        // Year and Month go through Convert.ToInt32, which throws on a NULL value
                        // and ends the loop through the catch. The text fields use
                        // Convert.ToString, which turns NULL into an empty string.
                        TheHoghoghColumnDTO.Year = Convert.ToInt32(TheSqlDataReader["Year"]);
                        TheHoghoghColumnDTO.Month = Convert.ToInt32(TheSqlDataReader["Month"]);
                        TheHoghoghColumnDTO.TilteName = Convert.ToString(TheSqlDataReader["TilteName"]);
                        TheHoghoghColumnDTO.LatinTitleName = Convert.ToString(TheSqlDataReader["LatinTitleName"]);
                        TheHoghoghColumnDTO.AliasName = Convert.ToString(TheSqlDataReader["AliasName"]);
                        TheHoghoghColumnDTO.ColumnType = Convert.ToString(TheSqlDataReader["ColumnType"]);
                        TheHoghoghColumnDTO.ShowInHoghoghFish = Convert.ToString(TheSqlDataReader["ShowInHoghoghFish"]);
                        TheHoghoghColumnDTO.IsActive = Convert.ToString(TheSqlDataReader["IsActive"]);
                        TheHoghoghColumnDTO.MashmooleBimeh = Convert.ToString(TheSqlDataReader["MashmooleBimeh"]);
                        TheHoghoghColumnDTO.MashmooleMaliat = Convert.ToString(TheSqlDataReader["MashmooleMaliat"]);
                    }
                    TheHoghoghColumnDTOList.Add(TheHoghoghColumnDTO);
                }
                TheSqlDataReader.Close();
            }
            catch (Exception err)
            {
                // The exception message is shown and not rethrown; the list read so far is still
                // returned.
                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                TheSqlDataReader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return TheHoghoghColumnDTOList;
        }
        #endregion

        #region FindAllData
        /// <summary>
        /// Loads full HoghoghColumnDATA objects, each with its formula list, for every row matching
        /// Criteria, ordered by id. Criteria is inserted as is and must be empty or a complete
        /// clause such as "WHERE Year = 1 AND Month = 2".
        /// </summary>
        public IList<HoghoghColumnDATA> FindAllData(string Criteria)
        {
            HoghoghColFormulDA m_Da = new HoghoghColFormulDA();
            IList<HoghoghColumnDATA> TheHoghoghColumnDATAList = new List<HoghoghColumnDATA>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT " +
                                      "    *  FROM         dbo.HoghoghColumn " + Criteria + " Order By HoghoghColumnId "; 
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            SqlDataReader TheSqlDataReader = m_sqlcommand.ExecuteReader();
            try
            {
                while (TheSqlDataReader.Read())
                {
                    // Ordinals are resolved again on every row; they come out the same each time
                    // because the column set does not change within one reader.
                    int indexColumnCode = TheSqlDataReader.GetOrdinal("ColumnCode");
                    int indexYear = TheSqlDataReader.GetOrdinal("Year");
                    int indexMonth = TheSqlDataReader.GetOrdinal("Month");
                    int indexHoghoghColumnId = TheSqlDataReader.GetOrdinal("HoghoghColumnId");
                    int indexTilteName = TheSqlDataReader.GetOrdinal("TilteName");
                    int indexLatinTitleName = TheSqlDataReader.GetOrdinal("LatinTitleName");
                    int indexAliasName = TheSqlDataReader.GetOrdinal("AliasName");
                    int indexColumnType = TheSqlDataReader.GetOrdinal("ColumnType");
                    int indexMashmooleBimeh = TheSqlDataReader.GetOrdinal("MashmooleBimeh");
                    int indexMashmooleMaliat = TheSqlDataReader.GetOrdinal("MashmooleMaliat");
                    int indexShowInHoghoghFish = TheSqlDataReader.GetOrdinal("ShowInHoghoghFish");
                    int indexTitleInHoghoghFish = TheSqlDataReader.GetOrdinal("TitleInHoghoghFish");
                    int indexIsActive = TheSqlDataReader.GetOrdinal("IsActive");
                    int indexMyTimeStamp = TheSqlDataReader.GetOrdinal("myTimeStamp");

                    HoghoghColumnDATA TheHoghoghColumnDATA = new HoghoghColumnDATA();
                    {
                        // Unlike GetById, the id is read from the row, since there is no single
                        // key argument here.
                        if (!TheSqlDataReader.IsDBNull(indexHoghoghColumnId))
                        {
                            TheHoghoghColumnDATA.HoghoghColumnId = Convert.ToInt32(TheSqlDataReader[indexHoghoghColumnId]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexColumnCode))
                        {
                            TheHoghoghColumnDATA.ColumnCode = Convert.ToInt32(TheSqlDataReader[indexColumnCode]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexYear))
                        {
                            TheHoghoghColumnDATA.Year = Convert.ToInt32(TheSqlDataReader[indexYear]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexMonth))
                        {
                            TheHoghoghColumnDATA.Month = Convert.ToInt32(TheSqlDataReader[indexMonth]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexTilteName))
                        {
                            TheHoghoghColumnDATA.TilteName = TheSqlDataReader.GetString(indexTilteName);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexLatinTitleName))
                        {
                            TheHoghoghColumnDATA.LatinTitleName = TheSqlDataReader.GetString(indexLatinTitleName);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexAliasName))
                        {
                            TheHoghoghColumnDATA.AliasName = TheSqlDataReader.GetString(indexAliasName);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexColumnType))
                        {
                            TheHoghoghColumnDATA.ColumnType = Convert.ToInt32(TheSqlDataReader[indexColumnType]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexMashmooleBimeh))
                        {
                            TheHoghoghColumnDATA.MashmooleBimeh = Convert.ToBoolean(TheSqlDataReader[indexMashmooleBimeh]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexMashmooleMaliat))
                        {
                            TheHoghoghColumnDATA.MashmooleMaliat = Convert.ToBoolean(TheSqlDataReader[indexMashmooleMaliat]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexShowInHoghoghFish))
                        {
                            TheHoghoghColumnDATA.ShowInHoghoghFish = Convert.ToBoolean(TheSqlDataReader[indexShowInHoghoghFish]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexTitleInHoghoghFish))
                        {
                            TheHoghoghColumnDATA.TitleInHoghoghFish = TheSqlDataReader.GetString(indexTitleInHoghoghFish);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexIsActive))
                        {
                            TheHoghoghColumnDATA.IsActive = Convert.ToBoolean(TheSqlDataReader[indexIsActive]);
                        }
                        if (!TheSqlDataReader.IsDBNull(indexMyTimeStamp))
                        {
                            // The raw timestamp is kept so that an object from this list can be
                            // passed to Update.
                            TheHoghoghColumnDATA.MyTimeStamp = (Byte[])(TheSqlDataReader[indexMyTimeStamp]);
                        }

                    }
                    TheHoghoghColumnDATAList.Add(TheHoghoghColumnDATA);
                }
                TheSqlDataReader.Close();
            }
            catch (Exception err)
            {
                // On a read error, the rows added so far stay in the list and still get their
                // formulas in the finally block.
                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                TheSqlDataReader.Close();
            }
            finally
            {
                m_sqlconn.Close();
                // Formulas are loaded with one call per column, after the shared connection is
                // closed. For n columns this makes n calls to FillHoghoghColFormulList.
                for (int i = 0; i < TheHoghoghColumnDATAList.Count; i++)
                {
                    TheHoghoghColumnDATAList[i].TheHoghoghColFormul = m_Da.FillHoghoghColFormulList(TheHoghoghColumnDATAList[i].HoghoghColumnId);
                }
            }

            return TheHoghoghColumnDATAList;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes every column row for one year and month using the caller's command. That command
        /// must already have an open connection and any transaction the caller wants. This method
        /// does not open, close or commit anything, and exceptions go straight to the caller.
        /// </summary>
        public void Delete(int Year, int Month, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from HoghoghColumn  where Year=@Year AND Month=@Month ";

            // Clears whatever parameters the caller's command carried from its previous use before
            // adding Year and Month.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Year", Year);
            theCommand.Parameters.AddWithValue("@Month", Month);
  
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region FindParentHoghoghColumnId
        /// <summary>
        /// Returns the distinct HoghoghColumnId values of HoghoghColFormul rows with Type 2 whose
        /// Id equals InnerColumnId. The order is whatever the server returns, since the query has
        /// no ORDER BY.
        /// </summary>
        public IList<int> FindParentHoghoghColumnId(int InnerColumnId)
        {
            IList<int> TheHoghoghColumnIdList = new List<int>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = @"SELECT DISTINCT HoghoghColumnId " +
                                       "  FROM         dbo.HoghoghColFormul " +
                                       "  WHERE     (Type = 2) AND (Id = @Id)";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Id", InnerColumnId);

            m_sqlconn.Open();
            SqlDataReader TheSqlDataReader = m_sqlcommand.ExecuteReader();
            try
            {
                while (TheSqlDataReader.Read())
                {
                    int indexHoghoghColumnId = TheSqlDataReader.GetOrdinal("HoghoghColumnId");
                    // A NULL id is added to the list as 0, not skipped.
                    int LoanPersonnelId = 0;
                    if (!TheSqlDataReader.IsDBNull(indexHoghoghColumnId))
                    {
                        LoanPersonnelId = Convert.ToInt32(TheSqlDataReader[indexHoghoghColumnId]);
                    }
                    TheHoghoghColumnIdList.Add(LoanPersonnelId);
                }
                TheSqlDataReader.Close();
            }
            catch (Exception err)
            {
                // The error is shown and the ids read so far are returned, which may be an empty
                // list.
                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                TheSqlDataReader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return TheHoghoghColumnIdList;
        }
        #endregion

        #region FindHoghoghColumnIdListBy_Year_Month
        /// <summary>
        /// Returns the ids of all columns defined for the given year and month, in ascending id
        /// order. The list is empty when none exist, or holds only the rows read before an error
        /// once that error has been shown.
        /// </summary>
        public IList<int> FindHoghoghColumnIdListBy_Year_Month(int Year, int Month)
        {
            IList<int> TheHoghoghColumnIdList = new List<int>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = @"SELECT     TOP (100) PERCENT HoghoghColumnId " +
                                       "   FROM         dbo.HoghoghColumn " +
                                       "    WHERE     (Year = @Year) AND (Month = @Month) " +
                                       "    ORDER BY HoghoghColumnId " ;
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Year", Year);
            m_sqlcommand.Parameters.AddWithValue("@Month", Month);
            m_sqlconn.Open();
            SqlDataReader TheSqlDataReader = m_sqlcommand.ExecuteReader();
            try
            {
                while (TheSqlDataReader.Read())
                {
                    int indexHoghoghColumnId = TheSqlDataReader.GetOrdinal("HoghoghColumnId");
                    // Holds the row's HoghoghColumnId; a NULL value is added as 0.
                    int LoanPersonnelId = 0;
                    if (!TheSqlDataReader.IsDBNull(indexHoghoghColumnId))
                    {
                        LoanPersonnelId = Convert.ToInt32(TheSqlDataReader[indexHoghoghColumnId]);
                    }
                    TheHoghoghColumnIdList.Add(LoanPersonnelId);
                }
                TheSqlDataReader.Close();
            }
            catch (Exception err)
            {
                // Errors are reported through the message box rather than rethrown, so callers
                // cannot tell a failed read from a month with fewer columns.
                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                TheSqlDataReader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return TheHoghoghColumnIdList;
        }
        #endregion

        #endregion
    }
}
