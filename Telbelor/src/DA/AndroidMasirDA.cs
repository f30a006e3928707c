/*
 * Reads and writes rows of the AndroidMasir table over ADO.NET, with each method opening its own
 * SqlConnection from a connection string captured at construction. The listing methods return a
 * DataSet or a DTO list filtered by SQL text from the caller. GetById fills one data object, and
 * Update reuses it to compare stored bytes with the caller's copy before writing. Delete first
 * looks for rows in Android_VisitorMasir that use the id, and deletes only when there are none.
 * Every method catches its own exceptions, shows the message in a dialog and returns a fallback
 * value (empty result, null, false or 0) instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA;

public class AndroidMasirDA
{
    #region data-members

    /// <summary>
    /// Connection string copied once in the constructor; each method builds a fresh connection from
    /// it and disposes it on exit, so no connection stays open between calls.
    /// </summary>
    private string _ConSTR;

    #endregion

    #region constractor

    public AndroidMasirDA()
    {
        // The static value is read at construction time, so it must already be set when this
        // object is created; later changes to it do not reach an existing instance.
        this._ConSTR = SplashForm.ConStr;
    }
        

    #endregion

    #region FindAll

    /// <summary>
    /// Criteria is spliced straight into the SQL between FROM and ORDER BY, so it must be empty or
    /// a complete clause with its own keyword and leading space, such as " WHERE MasirId = 5";
    /// placeholders in it are never bound because the parameter list stays empty.
    /// </summary>
    public DataSet FindAllMasir(string Criteria)
    {
        DataSet ds = new DataSet();
        using (SqlConnection con = new SqlConnection(this._ConSTR))
        {

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                // TOP (100) PERCENT keeps every row; only MasirId and MasirName are selected,
                // sorted by name.
                cmd.CommandText = " SELECT  TOP (100) PERCENT MasirId, MasirName " +
                                  " FROM         dbo.AndroidMasir " + Criteria +
                                  " ORDER BY MasirName ";
                cmd.Parameters.Clear();
                try
                {
                    con.Open();

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.SelectCommand = cmd;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        // Rows land in a table named "AndroidMasir" inside the DataSet; if opening
                        // or filling fails, the dialog is shown and the DataSet may come back
                        // without that table.
                        da.Fill(ds, "AndroidMasir");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }

            }
        }
        return ds;
    }

    #endregion

    #region GetById

    /// <summary>
    /// Returns the row whose MasirId matches, or null on any failure, including an id with no row:
    /// Read then returns false, the first IsDBNull call throws because no data is present, and the
    /// catch sets the result to null.
    /// </summary>
    public AndroidMasirDATA GetById(int VisitorMasir_Id)
    {
        AndroidMasirDATA My_VisitorMasir = new AndroidMasirDATA();

        using (SqlConnection con = new SqlConnection(this._ConSTR))
        {

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from AndroidMasir where MasirId=@MasirId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@MasirId", VisitorMasir_Id);

                try
                {
                    con.Open();

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Only the first matching row is read.
                        dr.Read();
                        int ordMasirCode = dr.GetOrdinal("MasirCode");
                        int ordMasirName = dr.GetOrdinal("MasirName");
                        int ordMasirAliasName = dr.GetOrdinal("MasirAliasName");
                        int ordIsActive = dr.GetOrdinal("IsActive");
                        int ordDescription = dr.GetOrdinal("Description");
                        // These bytes are what Update compares against a fresh read to decide
                        // whether the row changed after the caller loaded it.
                        int ordMyTimeStamp = dr.GetOrdinal("myTimeStamp");

                        // MasirId comes from the argument rather than from the reader.
                        My_VisitorMasir.MasirId = VisitorMasir_Id;
                        // Each column that is NULL leaves its property at the type default (null
                        // string, false, null array).
                        if (!dr.IsDBNull(ordMasirCode))
                        {
                            My_VisitorMasir.MasirCode = dr.GetString(ordMasirCode);
                        }
                        if (!dr.IsDBNull(ordMasirName))
                        {
                            My_VisitorMasir.MasirName = dr.GetString(ordMasirName);
                        }
                        if (!dr.IsDBNull(ordMasirAliasName))
                        {
                            My_VisitorMasir.MasirAliasName = dr.GetString(ordMasirAliasName);
                        }
                        if (!dr.IsDBNull(ordIsActive))
                        {
                            // Convert.ToBoolean accepts the column whether the provider hands back
                            // a bool or a number such as 0 or 1.
                            My_VisitorMasir.IsActive = Convert.ToBoolean(dr[ordIsActive]);
                        }
                        if (!dr.IsDBNull(ordDescription))
                        {
                            My_VisitorMasir.Description = dr.GetString(ordDescription);
                        }
                        if (!dr.IsDBNull(ordMyTimeStamp))
                        {
                            My_VisitorMasir.MyTimeStamp = (byte[])dr[ordMyTimeStamp];
                        }
                    }
                }
                catch (Exception ex)
                {
                    My_VisitorMasir = null;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
        }
        return My_VisitorMasir;
    }

    #endregion

    #region Update

    /// <summary>
    /// NetWorkCode reports the outcome: -1 when GetById returns null, 1 when the stored timestamp
    /// bytes differ from the caller's so nothing is written, and 0 when they match and the UPDATE
    /// is attempted.
    /// </summary>
    public void Update(AndroidMasirDATA My_VisitorMasir, out int NetWorkCode)
    {

        NetWorkCode = 0;
        var My_VisitorMasirNew = GetById(My_VisitorMasir.MasirId);
        if (My_VisitorMasirNew == null)
        {
            NetWorkCode = -1;
            return;
        }
        int i = 0;
        // The loop runs over the stored array's length, so the caller's MyTimeStamp must hold at
        // least that many bytes.
        int length = My_VisitorMasirNew.MyTimeStamp.GetLength(0);

        while (i < length)
        {
            // Bytes are compared through their decimal text: 0x0A on both sides gives "10" and
            // matches, while the first differing byte ends the method with code 1 before any
            // connection is opened.
            string new1 = My_VisitorMasir.MyTimeStamp.GetValue(i).ToString();
            string old1 = My_VisitorMasirNew.MyTimeStamp.GetValue(i).ToString();
            if (new1 != old1)
            {
                NetWorkCode = 1;
                return;
            }
            i++;
        }

        using (SqlConnection con = new SqlConnection(this._ConSTR))
        {

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"update [AndroidMasir] " +
                                  @" set MasirCode=@MasirCode,MasirName=@MasirName, " +
                                  @"   MasirAliasName=@MasirAliasName,Description=@Description, " +
                                  @" IsActive=@IsActive " +
                                   " where MasirId=@MasirId ";
                cmd.Parameters.Clear();

                // A null string is sent as DBNull so the column becomes SQL NULL; a plain null
                // value would leave the parameter without a value and the command would fail.
                cmd.Parameters.AddWithValue("@MasirCode", (object)My_VisitorMasir.MasirCode ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@MasirName", (object)My_VisitorMasir.MasirName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@MasirAliasName", (object)My_VisitorMasir.MasirAliasName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Description", (object)My_VisitorMasir.Description ?? DBNull.Value);
                // MyTimeStamp is not in the SET list and is never written by this method.
                cmd.Parameters.AddWithValue("@IsActive", My_VisitorMasir.IsActive);
                cmd.Parameters.AddWithValue("@MasirId", My_VisitorMasir.MasirId);
                try
                {
                    con.Open();
                    // An error here is only shown in the dialog; NetWorkCode keeps the 0 set
                    // earlier.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
        }
    }

    #endregion

    #region Delete

    /// <summary>
    /// Returns true only when no Android_VisitorMasir row uses the id and the DELETE ran; a used id
    /// or any error returns false. The affected-row count is not checked, so an id missing from
    /// AndroidMasir still returns true.
    /// </summary>
    public bool Delete(int MasirId)
    {
        bool Flag = false;
        using (SqlConnection con = new SqlConnection(this._ConSTR))
        {

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = " SELECT     *  " +
                                  " FROM  dbo.Android_VisitorMasir  " +
                                  " WHERE     (MasirId = @MasirId)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@MasirId", MasirId);
                try
                {
                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // HasRows is set by the query result itself, so it tells whether any row
                        // uses the id whatever Read returned.
                        dr.Read();
                        if (!dr.HasRows)
                        {
                            // The reader must be closed before cmdd runs on the same connection,
                            // since a connection allows only one open reader at a time unless
                            // multiple active result sets are enabled.
                            dr.Close();
                            using (SqlCommand cmdd = new SqlCommand())
                            {
                                cmdd.Connection = con;
                                cmdd.CommandType = CommandType.Text;
                                cmdd.CommandText = "Delete From [AndroidMasir] " +
                                                   " where MasirId=@MasirId";
                                cmdd.Parameters.Clear();
                                cmdd.Parameters.AddWithValue("@MasirId", MasirId);

                                cmdd.ExecuteNonQuery();
                                Flag = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Flag = false;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
        }
        return Flag;
    }

    #endregion

    #region FindDTO

    /// <summary>
    /// Finds the list of the entities based on the given search params
    /// </summary>
    /// <returns>List of entities found</returns>
    public IList<AndroidMasirDTO> FindDTO(string Criteria)
    {
        // The list is returned even after an error, holding whatever rows were read before it.
        IList<AndroidMasirDTO> list = new List<AndroidMasirDTO>();
        using (SqlConnection con = new SqlConnection(this._ConSTR))
        {

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText =
                    "SELECT     MasirId, MasirCode, MasirName,  MasirAliasName, Description,  " +
                    "CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS ActiveState  " +
                    "FROM         dbo.AndroidMasir ";
                // Criteria is appended after FROM with no ORDER BY, so row order is left to the
                // server; an empty Criteria lists every row.
                cmd.CommandText = cmd.CommandText + Criteria;
                cmd.Parameters.Clear();

                try
                {
                    con.Open();
                    using (SqlDataReader dataReader = cmd.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {

                            AndroidMasirDTO androidMasirDTO = new AndroidMasirDTO();
                            // Ordinals are looked up again for every row and give the same values
                            // each time.
                            int ordMasirID = dataReader.GetOrdinal("MasirId");
                            int ordMasirCode = dataReader.GetOrdinal("MasirCode");
                            int ordMasirName = dataReader.GetOrdinal("MasirName");
                            int ordMasirAliasName = dataReader.GetOrdinal("MasirAliasName");
                            int ordDescription = dataReader.GetOrdinal("Description");
                            int ordActiveState = dataReader.GetOrdinal("ActiveState");

                            if (!dataReader.IsDBNull(ordMasirID))
                            {
                                androidMasirDTO.MasirId = Convert.ToInt32(dataReader[ordMasirID]);
                            }
                            if (!dataReader.IsDBNull(ordMasirCode))
                            {
                                androidMasirDTO.MasirCode = Convert.ToString(dataReader[ordMasirCode]);
                            }
                            if (!dataReader.IsDBNull(ordMasirName))
                            {
                                androidMasirDTO.MasirName = Convert.ToString(dataReader[ordMasirName]);
                            }
                            if (!dataReader.IsDBNull(ordMasirAliasName))
                            {
                                androidMasirDTO.MasirAliasName = Convert.ToString(dataReader[ordMasirAliasName]);
                            }
                            if (!dataReader.IsDBNull(ordDescription))
                            {
                                androidMasirDTO.Description = Convert.ToString(dataReader[ordDescription]);
                            }
                            if (!dataReader.IsDBNull(ordActiveState))
                            {
                                androidMasirDTO.ActiveState = Convert.ToString(dataReader[ordActiveState]);
                            }
                            list.Add(androidMasirDTO);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors here use a plain MessageBox rather than the right-to-left MsgBox used
                    // by the other methods.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        return list;
    }

    #endregion

    #region Insert

    public int Insert(AndroidMasirDATA My_VisitorMasir)
    {
            int Result = 0;
        using (SqlConnection con = new SqlConnection(this._ConSTR))
        {
            using (SqlCommand cmd = new SqlCommand())
            {
              
                cmd.Connection = con;
                // The stored procedure InsertToAndroidMasir receives every field except MasirId
                // and MyTimeStamp.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "InsertToAndroidMasir";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@MasirCode", (object)My_VisitorMasir.MasirCode ?? DBNull.Value);
                
                cmd.Parameters.AddWithValue("@MasirName", (object)My_VisitorMasir.MasirName ?? DBNull.Value);
                
                cmd.Parameters.AddWithValue("@MasirAliasName", (object)My_VisitorMasir.MasirAliasName ?? DBNull.Value);
                
                cmd.Parameters.AddWithValue("@Description", (object)My_VisitorMasir.Description ?? DBNull.Value);
                
                cmd.Parameters.AddWithValue("@IsActive", My_VisitorMasir.IsActive);
                
                try
                {
                    con.Open();

                    // Result is the first column of the first row the procedure returns, converted
                    // to int. When there are no rows ExecuteScalar gives null, which converts to
                    // 0, the same value the catch sets.
                    Result = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch(Exception ex1)
                {
                    Result = 0;
                    MsgBox.ShowMessage(0, ex1.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
        }
            return Result;
        }

    #endregion
}
