/*
 * Reads and writes rows of the EdariReportBase table, opening a new SqlConnection in every method
 * from the connection string captured in the constructor. FindAllEdariReportBase and FindDTO
 * return many rows, as a DataSet or as DTOs, and GetById loads one row into an EdariReportBaseDATA
 * together with its myTimeStamp bytes. Update calls GetById first and writes only if the stored
 * timestamp bytes match the caller's copy. Delete first queries EdariReport for rows that still
 * refer to the base row. Every method catches its own exceptions, passes ex.Message to a message
 * box call, and signals failure through its return value or out parameter instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class EdariReportBaseDA
    {

        // Fields  ---------------------------------------------

        private string _ConSTR;
        //------------------------------------------------------
        // Constructors  ---------------------------------------
        public EdariReportBaseDA()
        {
            // Read once here; each method opens its own connection with this copy, so an instance
            // keeps the value SplashForm.ConStr had when the instance was created.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        //--------------------------------------------------------
        // Methods   ---------------------------------------------




        public DataSet FindAllEdariReportBase()
        {
            // Created before the try so the caller always gets a non-null DataSet back, even when
            // the query fails and the EdariReportBase table was never filled.
            DataSet myds = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    // TOP (100) PERCENT still returns every row; the ORDER BY makes the rows come
                    // back in name order.
                    comm.CommandText = " SELECT     TOP (100) PERCENT EdariReportBaseId, EdariReportBaseName  FROM         dbo.EdariReportBase " +
                  " ORDER BY EdariReportBaseName";
                    comm.Parameters.Clear();
                    try
                    {
                        // Fill would open a closed connection by itself, but opening it here
                        // inside the try sends connection errors to the same catch as query
                        // errors.
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            // A CommandTimeout of 0 removes the time limit, so the calling thread
                            // waits as long as the server takes.
                            da.SelectCommand.CommandTimeout = 0;
                            // The filled table is named EdariReportBase, and that name is the key
                            // to find it in myds.Tables.
                            da.Fill(myds, "EdariReportBase");
                        }

                    }
                    catch (Exception ex)
                    {
                        // The exception is reported through MsgBox.ShowMessage and not rethrown;
                        // the caller only gets the DataSet, which may have no table.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }
            return myds;

        }

        /// <summary>
        /// Loads one row by key. The key is copied from the argument because the SELECT does not
        /// return it, and only non-null columns are assigned, so null columns keep the object's
        /// default values. Any exception makes the method return null. This includes an id with no
        /// matching row, because reading a column fails when the reader has no current row. Update
        /// relies on that null to report -1.
        /// </summary>
        public EdariReportBaseDATA GetById(int EdariReportBaseId)
        {
            EdariReportBaseDATA MyEdariReportBase = new EdariReportBaseDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = "select EdariReportBaseName,EdariReportBaseCreatorName,EdariReportBaseMozoName,myTimeStamp " +
                        " from EdariReportBase where EdariReportBaseId=@EdariReportBaseId";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader MyReader = comm.ExecuteReader())
                        {
                            MyReader.Read();
                            // Column positions are looked up by name once, so the order of the
                            // SELECT list can change without breaking the reads below.
                            int EdariReportBaseNameCol = MyReader.GetOrdinal("EdariReportBaseName");
                            int EdariReportBaseCreatorNameCol = MyReader.GetOrdinal("EdariReportBaseCreatorName");
                            int EdariReportBaseMozoNameCol = MyReader.GetOrdinal("EdariReportBaseMozoName");
                            int myTimeStampCol = MyReader.GetOrdinal("myTimeStamp");
                            MyEdariReportBase.EdariReportBaseId = EdariReportBaseId;
                            if (!MyReader.IsDBNull(EdariReportBaseNameCol))
                            {
                                MyEdariReportBase.EdariReportBaseName = Convert.ToString
                                    (MyReader.GetValue(EdariReportBaseNameCol));
                            }
                            if (!MyReader.IsDBNull(EdariReportBaseCreatorNameCol))
                            {
                                MyEdariReportBase.EdariReportBaseCreatorName = Convert.ToString
                                    (MyReader.GetValue(EdariReportBaseCreatorNameCol));
                            }
                            if (!MyReader.IsDBNull(EdariReportBaseMozoNameCol))
                            {
                                MyEdariReportBase.EdariReportBaseMozoName = Convert.ToString
                                    (MyReader.GetValue(EdariReportBaseMozoNameCol));
                            }
                            if (!MyReader.IsDBNull(myTimeStampCol))
                            {
                                // The raw timestamp bytes are kept so that Update can compare them
                                // byte by byte with the copy passed back to it.
                                MyEdariReportBase.MyTimeStamp = (byte[])MyReader.GetValue(myTimeStampCol);
                            }


                        }

                    }
                    catch (Exception ex)
                    {
                        // Null is the failure signal to callers such as Update; the message is
                        // reported as well.
                        MyEdariReportBase = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }



            }
            return MyEdariReportBase;


        }

        /// <summary>
        /// Inserts the three name columns and returns the new identity value, or 0 when anything
        /// fails, so callers can treat 0 as "not saved".
        /// </summary>
        public int Insert(EdariReportBaseDATA My_EdariReportBase)
        {
            int EdariReportBaseId = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    // The INSERT and the SELECT run as one batch; scope_identity() gives the
                    // identity made by this batch's own insert, not one made by a trigger or by
                    // another session.
                    comm.CommandText = "Insert Into EdariReportBase " +
                        "  (EdariReportBaseName,EdariReportBaseCreatorName,EdariReportBaseMozoName)  " +
                        "  values  " +
                        "  (@EdariReportBaseName,@EdariReportBaseCreatorName,@EdariReportBaseMozoName)  " +
                        "  select scope_identity() as EdariReportBaseId ";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@EdariReportBaseName", My_EdariReportBase.EdariReportBaseName);
                    comm.Parameters.AddWithValue("@EdariReportBaseCreatorName", My_EdariReportBase.EdariReportBaseCreatorName);
                    comm.Parameters.AddWithValue("@EdariReportBaseMozoName", My_EdariReportBase.EdariReportBaseMozoName);
                    try
                    {
                        con.Open();
                        // ExecuteScalar takes the first column of the first result set, which is
                        // the SELECT because the INSERT returns none. scope_identity() comes back
                        // as a decimal, so Convert.ToInt32 turns, for example, 42M into 42.
                        EdariReportBaseId = Convert.ToInt32(comm.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        EdariReportBaseId = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }




            return EdariReportBaseId;

        }

        /// <summary>
        /// Saves the three name columns under an optimistic check. NetWorkCode is 1 when the stored
        /// myTimeStamp differs from the caller's and nothing is written. It is -1 when GetById
        /// returned null, for example because the row is gone. Otherwise it stays 0 and the UPDATE
        /// is sent.
        /// </summary>
        public void Update(EdariReportBaseDATA My_EdariReportBase, out int NetWorkCode)
        {
            NetWorkCode = 0;
            EdariReportBaseDATA MyEdariReportBase = GetById(My_EdariReportBase.EdariReportBaseId);
            if ((MyEdariReportBase == null))
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored array. For an 8-byte timestamp it compares
            // positions 0 to 7 of both arrays, and the first position whose text differs, such as
            // "12" against "13", returns 1 at once.
            int Length = MyEdariReportBase.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Length; i++)
            {
                string FormVer = My_EdariReportBase.MyTimeStamp.GetValue(i).ToString();
                string DBVer = MyEdariReportBase.MyTimeStamp.GetValue(i).ToString();
                if (FormVer != DBVer)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            // A second connection is opened only after the timestamp check passed, so a mismatch
            // never sends an UPDATE.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = "update EdariReportBase set EdariReportBaseName=@EdariReportBaseName, " +
                        " EdariReportBaseCreatorName=@EdariReportBaseCreatorName, " +
                        " EdariReportBaseMozoName=@EdariReportBaseMozoName " +
                        "  where EdariReportBaseId=@EdariReportBaseId";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@EdariReportBaseName", My_EdariReportBase.EdariReportBaseName);
                    comm.Parameters.AddWithValue("@EdariReportBaseCreatorName", My_EdariReportBase.EdariReportBaseCreatorName);
                    comm.Parameters.AddWithValue("@EdariReportBaseMozoName", My_EdariReportBase.EdariReportBaseMozoName);
                    // The row is chosen by key alone; the byte comparison above is what decides
                    // whether the write happens at all.
                    comm.Parameters.AddWithValue("@EdariReportBaseId", My_EdariReportBase.EdariReportBaseId);
                    try
                    {
                        con.Open();
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
            }


        }

        /// <summary>
        /// Builds one EdariReportBaseDTO per row of a fixed SELECT with Criteria appended. Criteria
        /// is raw SQL placed right after the FROM clause, such as a WHERE or ORDER BY clause, and
        /// with no clause every row is returned.
        /// </summary>
        public System.Collections.Generic.IList<Telbelor.Model.DTO.EdariReportBaseDTO> FindDTO(string Criteria)
        {

            System.Collections.Generic.IList<Model.DTO.EdariReportBaseDTO> MyIList = new System.Collections.Generic.List<Model.DTO.EdariReportBaseDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = "SELECT     EdariReportBaseId, EdariReportBaseName,  EdariReportBaseCreatorName," +
                    "EdariReportBaseMozoName" +
                     "  FROM         dbo.EdariReportBase ";

                    // The fixed text ends with a space, so Criteria may begin directly with its
                    // keyword, e.g. "WHERE EdariReportBaseId = 5".
                    comm.CommandText += Criteria;
                    comm.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader MyReader = comm.ExecuteReader())
                        {

                            int EdariReportBaseIdCol = MyReader.GetOrdinal("EdariReportBaseId");
                            int EdariReportBaseNameCol = MyReader.GetOrdinal("EdariReportBaseName");
                            int EdariReportBaseCreatorNameCol = MyReader.GetOrdinal("EdariReportBaseCreatorName");
                            int EdariReportBaseMozoNameCol = MyReader.GetOrdinal("EdariReportBaseMozoName");



                            // Each row gets a new DTO, and columns that are null leave the
                            // matching DTO property at its default value.
                            while (MyReader.Read())
                            {
                                Telbelor.Model.DTO.EdariReportBaseDTO My_EdariReportBase = new Telbelor.Model.DTO.EdariReportBaseDTO();
                                if (!MyReader.IsDBNull(EdariReportBaseIdCol))
                                {
                                    My_EdariReportBase.EdariReportBaseId = Convert.ToInt32(MyReader.GetValue(EdariReportBaseIdCol));
                                }
                                if (!MyReader.IsDBNull(EdariReportBaseNameCol))
                                {
                                    My_EdariReportBase.EdariReportBaseName = Convert.ToString(MyReader.GetValue(EdariReportBaseNameCol));
                                }
                                if (!MyReader.IsDBNull(EdariReportBaseCreatorNameCol))
                                {
                                    My_EdariReportBase.EdariReportBaseCreatorName = Convert.ToString(MyReader.GetValue(EdariReportBaseCreatorNameCol));
                                }
                                if (!MyReader.IsDBNull(EdariReportBaseMozoNameCol))
                                {
                                    My_EdariReportBase.EdariReportBaseMozoName = Convert.ToString(MyReader.GetValue(EdariReportBaseMozoNameCol));
                                }
                                MyIList.Add(My_EdariReportBase);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This method reports errors with a plain MessageBox.Show. The list it
                        // returns keeps the rows that were added before the error.
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                    }

                }



            }
            return MyIList;
        }

        /// <summary>
        /// Deletes the base row only when no EdariReport row refers to it, and returns true once
        /// that DELETE has run. It returns false both when referencing rows exist and when an error
        /// occurs, so false alone does not tell which case happened.
        /// </summary>
        public bool Delete(int EdariReportBaseId)
        {
            bool Exsit = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = con;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = " SELECT     EdariReportId  FROM  dbo.EdariReport " +
                        "  WHERE     (EdariReportBaseId = @EdariReportBaseId)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);

                    try
                    {
                        con.Open();
                        using (SqlDataReader MyReader = comm.ExecuteReader())
                        {
                            // HasRows reports whether the query produced any row, whatever this
                            // Read returned, so the branch below runs exactly when no EdariReport
                            // row uses this id.
                            MyReader.Read();
                            if (!MyReader.HasRows)
                            {
                                // The reader must be closed before comm1 runs on the same
                                // connection, because a connection serves only one open reader at
                                // a time unless multiple active result sets are enabled.
                                MyReader.Close();

                                using (SqlCommand comm1 = new SqlCommand())
                                {
                                    comm1.Connection = con;
                                    comm1.CommandType = CommandType.Text;

                                    comm1.CommandText = "Delete From EdariReportBase  where EdariReportBaseId=@EdariReportBaseId";
                                    comm1.Parameters.Clear();
                                    comm1.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                                    comm1.ExecuteNonQuery();
                                    // Set once the DELETE has executed; the number of affected
                                    // rows is not consulted, so an id that matched no row also
                                    // yields true.
                                    Exsit = true;
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any failure, whether in the lookup or in the delete, makes the method
                        // return false after the message is reported.
                        Exsit = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }


                }
            }
            return Exsit;

        }
        //--------------------------------------------------------
    }
}
