/*
 * Keeps the RestInvoiceComment table in SQL Server. It offers a sorted listing into a DataSet,
 * lookup by id, insert through a stored procedure, filtered DTO search, update and an
 * unconditional delete. Each call opens and disposes its own connection, built from the string
 * copied out of SplashForm.ConStr at construction. Update first reloads the row through GetById
 * and refuses to write when the caller's row-version bytes differ from the stored ones. Failures
 * are caught inside each method, shown in a dialog and turned into an empty or default result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
   public class RestInvoiceCommentDA
    {
       /// <summary>
       /// Set once in the constructor, so every method uses the connection string SplashForm.ConStr
       /// held when this object was created.
       /// </summary>
       private string _ConSTR;

       public RestInvoiceCommentDA()
       {
           _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
       }

        /// <summary>
        /// Fills a table named "RestInvoiceComment" with id and comment text only, ordered by
        /// comment. PriceAddedValue is not loaded here, so callers that need it go through GetById
        /// or FindDTO.
        /// </summary>
        public DataSet FindAllRestInvoiceComment()
        {
            DataSet ds = new DataSet();
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = mainConnection;
                    Cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row, and in this standalone query the ORDER BY
                    // sorts the result that Fill receives.
                    Cmd.CommandText = @" SELECT     TOP (100) PERCENT RestInvoiceCommentId, RestInvoiceComment  FROM         dbo.RestInvoiceComment  ORDER BY RestInvoiceComment";
                    Cmd.Parameters.Clear();

                    try
                    {
                        mainConnection.Open();
                        using (SqlDataAdapter Adapter = new SqlDataAdapter(Cmd))
                        {
                            // The timeout of 0 set below means no time limit in ADO.NET, rather
                            // than the 30-second default.
                            Adapter.SelectCommand = Cmd;
                            //************************
                            //Important Property***********************
                            Adapter.SelectCommand.CommandTimeout = 0;
                            Adapter.Fill(ds, "RestInvoiceComment");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                              MessageBoxButtons.OK, MessageBoxIcon.Error,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// The SELECT * result is read by column name, so extra columns are ignored.
        /// RestInvoiceComment, myTimeStamp and PriceAddedValue must all exist, or GetOrdinal throws
        /// and null is returned. An id with no row also yields null with a dialog: the ignored Read
        /// result leaves no current row, and IsDBNull throws.
        /// </summary>
        public RestInvoiceCommentDATA GetById(int RestInvoiceComment_Id)
        {
            RestInvoiceCommentDATA RestInvoiceCommentObj = new RestInvoiceCommentDATA();

            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = mainConnection;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "select * from RestInvoiceComment where RestInvoiceCommentId=@RestInvoiceCommentId";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@RestInvoiceCommentId", RestInvoiceComment_Id);

                    try
                    {
                        //******************************
                        mainConnection.Open();
                        using (SqlDataReader myReader = Cmd.ExecuteReader())
                        {

                            myReader.Read();

                            int RestInvoiceCommentOrdinal = myReader.GetOrdinal("RestInvoiceComment");
                            int MyTimeStampOrdinal = myReader.GetOrdinal("myTimeStamp");
                            int PriceAddedValueOrdinal = myReader.GetOrdinal("PriceAddedValue");


                            RestInvoiceCommentObj.RestInvoiceCommentId = RestInvoiceComment_Id;
                            // GetString needs a character-typed column; any other column type
                            // throws InvalidCastException, and the catch returns null.
                            if (!myReader.IsDBNull(RestInvoiceCommentOrdinal))
                                RestInvoiceCommentObj.RestInvoiceComment = myReader.GetString(RestInvoiceCommentOrdinal);
                            if (!myReader.IsDBNull(MyTimeStampOrdinal))
                            {
                                RestInvoiceCommentObj.MyTimeStamp = (byte[])myReader[MyTimeStampOrdinal];
                            }
                            if (!myReader.IsDBNull(PriceAddedValueOrdinal))
                            {
                                // Convert.ToDecimal accepts any numeric column type; for example,
                                // an int 9 becomes 9m.
                                RestInvoiceCommentObj.PriceAddedValue = Convert.ToDecimal( myReader[PriceAddedValueOrdinal]);
                            }
                            
                          

                        }


                    }
                    catch (Exception ex)
                    {
                        RestInvoiceCommentObj = null;

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }
            }
            return RestInvoiceCommentObj;
        }

        /// <summary>
        /// Runs InsertToRestInvoiceComment with the comment and PriceAddedValue, and takes the
        /// first column of its first row as the new id. A result of 0 stands for a thrown error, an
        /// empty result (Convert.ToInt32(null) is 0), or a DBNull whose failed conversion the catch
        /// absorbs.
        /// </summary>
        public int Insert(RestInvoiceCommentDATA My_RestInvoiceComment)
        {
            int RestInvoiceCommentId = 0;
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = mainConnection;
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandText = "InsertToRestInvoiceComment";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@RestInvoiceComment", My_RestInvoiceComment.RestInvoiceComment);
                    Command.Parameters.AddWithValue("@PriceAddedValue", My_RestInvoiceComment.PriceAddedValue);

                    try
                    {
                        mainConnection.Open();

                        RestInvoiceCommentId = Convert.ToInt32(Command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return RestInvoiceCommentId;
        } 

        /// <summary>
        /// NetWorkCode is -1 when GetById returns null, and 1 when any stored timestamp byte
        /// differs from the caller's copy. It is 0 once the UPDATE has been attempted, whether or
        /// not that statement then threw, because its catch only shows a dialog. The caller's
        /// MyTimeStamp is expected to come from an earlier load of the same row.
        /// </summary>
        public void Update(RestInvoiceCommentDATA My_RestInvoiceComment, out int NetWorkCode)
        {
            NetWorkCode = 0;
            RestInvoiceCommentDATA RestInvoiceCommentDataBase = new RestInvoiceCommentDATA();
            int i;
            RestInvoiceCommentDataBase = GetById(My_RestInvoiceComment.RestInvoiceCommentId);
            if (RestInvoiceCommentDataBase == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Size is taken from the stored array, and each pair of bytes is compared as
                // decimal text. For example, 12 against 12 passes, while 12 against 13 returns
                // with code 1 before anything is written.
                int Size = RestInvoiceCommentDataBase.MyTimeStamp.GetLength(0);
                for (i = 0; i < Size; i++)
                {
                    string _arrayFromClient = My_RestInvoiceComment.MyTimeStamp.GetValue(i).ToString();
                    string _arrayFromDataBase = RestInvoiceCommentDataBase.MyTimeStamp.GetValue(i).ToString();

                    if (_arrayFromClient != _arrayFromDataBase)
                    {
                        NetWorkCode = 1;
                        return;

                    }

                }


                // Reached only after every byte matched; the UPDATE's WHERE clause uses the id
                // alone.
                using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = mainConnection;
                        Cmd.CommandType = CommandType.Text;
                        Cmd.CommandText = @"update RestInvoiceComment set RestInvoiceComment=@RestInvoiceComment ,PriceAddedValue=@PriceAddedValue
                            where RestInvoiceCommentId=@RestInvoiceCommentId";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@RestInvoiceComment", My_RestInvoiceComment.RestInvoiceComment);
                        Cmd.Parameters.AddWithValue("@PriceAddedValue", My_RestInvoiceComment.PriceAddedValue);
                        Cmd.Parameters.AddWithValue("@RestInvoiceCommentId", My_RestInvoiceComment.RestInvoiceCommentId);

                        try
                        {
                            //******************************
                            mainConnection.Open();
                            Cmd.ExecuteNonQuery();


                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended straight after "dbo.RestInvoiceComment" with no separating space,
        /// so a non-empty value must start with one, as in " WHERE PriceAddedValue &gt; 0". An
        /// empty string lists all rows.
        /// </summary>
        public IList<RestInvoiceCommentDTO> FindDTO(string Criteria)
        {
            IList<RestInvoiceCommentDTO> lstObj = new List<RestInvoiceCommentDTO>();
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = mainConnection;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = @"SELECT  RestInvoiceCommentId,RestInvoiceComment,PriceAddedValue
                                         FROM   dbo.RestInvoiceComment";

                    //***************
                    Cmd.CommandText = Cmd.CommandText + Criteria;

                    Cmd.Parameters.Clear();

                    try
                    {
                        //******************************
                        mainConnection.Open();
                        using (SqlDataReader myReader = Cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop, and this works even
                            // when the result has no rows, because the reader's schema is already
                            // available.
                            int RestInvoiceCommentIdOrdinal = myReader.GetOrdinal("RestInvoiceCommentId");
                            int RestInvoiceCommentOrdinal = myReader.GetOrdinal("RestInvoiceComment");
                            int PriceAddedValueOrdinal = myReader.GetOrdinal("PriceAddedValue");
                            while (myReader.Read())
                            {
                                RestInvoiceCommentDTO RestInvoiceCommentobj = new RestInvoiceCommentDTO();

                                // Every column is checked for NULL, so a NULL field leaves the
                                // DTO's default value in place instead of throwing.
                                if (!myReader.IsDBNull(RestInvoiceCommentIdOrdinal))
                                {
                                    RestInvoiceCommentobj.RestInvoiceCommentId = Convert.ToInt32(myReader[RestInvoiceCommentIdOrdinal]);
                                }
                                
                                if (!myReader.IsDBNull(RestInvoiceCommentOrdinal))
                                {
                                    RestInvoiceCommentobj.RestInvoiceComment = Convert.ToString(myReader[RestInvoiceCommentOrdinal]);
                                }

                                if (!myReader.IsDBNull(PriceAddedValueOrdinal))
                                {
                                    RestInvoiceCommentobj.PriceAddedValue = Convert.ToDecimal(myReader[PriceAddedValueOrdinal]);
                                }
                                lstObj.Add(RestInvoiceCommentobj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows read before the failure stay in the returned list.
                        MessageBox.Show(ex.Message);

                    }

                }
            }
            return lstObj;
        }

        /// <summary>
        /// Deletes by id with no dependency check and no result. A missing id changes nothing and
        /// reports nothing, and a failure only shows a dialog.
        /// </summary>
        public void Delete(int RestInvoiceComment_Id)
        {
            using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {


                    Cmd.Connection = mainConnection;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "Delete From RestInvoiceComment  where RestInvoiceCommentId=@RestInvoiceCommentId";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@RestInvoiceCommentId", RestInvoiceComment_Id);
                    try
                    {
                        mainConnection.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }  
    }
}
