/*
 * Reads and writes dbo.ProductSize rows, each a size code and its name, on SQL Server. The
 * connection string comes from SplashForm.ConStr when the object is built. Every method opens its
 * own connection inside using blocks, so no connection outlives a call. Errors are caught inside
 * each method and shown in a right-to-left message box, and the method then returns an empty or
 * fallback result instead of throwing. Update calls GetByCode to fetch the stored row and its
 * myTimeStamp bytes, and writes only when the caller's copy still matches them, so an edited
 * object must come from GetByCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.Model.Data;
using Telbelor.WinUI;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class ProductSizeDA
    {
        #region Fields
        /// <summary>
        /// Connection string read once in the constructor; a later change to SplashForm.ConStr does
        /// not reach an instance that already exists.
        /// </summary>
        string _ConSTR;
        #endregion

        #region Constructor
        public ProductSizeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fills a new DataSet with every size, ordered by ProductSizeCode, in a table named
        /// "ProductSize". On error the message is shown and the DataSet may come back without rows
        /// or without that table, so callers should check before indexing it.
        /// </summary>
        public DataSet FindAllProductSize()
        {


            DataSet m_DataSet = new DataSet();


            using (SqlConnection MyTconnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myTcommand = new SqlCommand())
                {
                    myTcommand.Connection = MyTconnection;

                    myTcommand.CommandType = CommandType.Text;
                    myTcommand.CommandText = " SELECT     ProductSizeCode  , ProductSizeName  FROM         dbo.ProductSize "
                                             + " Order By ProductSizeCode ";

                    myTcommand.Parameters.Clear();
                    try
                    {
                        MyTconnection.Open();

                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(myTcommand))
                        {
                            myAdapter.SelectCommand = myTcommand;
                            // A CommandTimeout of 0 makes the query wait with no time limit, so a
                            // large or blocked table never times out here.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // The connection was opened before Fill, so Fill leaves it open; the
                            // enclosing using block closes it.
                            myAdapter.Fill(m_DataSet, "ProductSize");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "",
                                            "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Error,
                                           MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return m_DataSet;
        }

        /// <summary>
        /// Inserts the caller's code and name as given. Nothing here checks for an existing code,
        /// so a repeated code goes in unless the database refuses it; any refusal or failure is
        /// shown in a message box and not thrown, so the caller cannot tell success from failure.
        /// </summary>
        public void Insert(ProductSizeDATA productSize)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "Insert Into dbo.ProductSize (ProductSizeCode  , ProductSizeName)  Values " +
                                      " (@ProductSizeCode  , @ProductSizeName) ";



                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductSizeCode", productSize.ProductSizeCode);
                    Cmd.Parameters.AddWithValue("@ProductSizeName", productSize.ProductSizeName);




                    try
                    {
                        Conn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "",
                                        "", MessageBoxButtons.OK,
                                       MessageBoxIcon.Error,
                                       MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended straight after "FROM  dbo.ProductSize " with no separator added. It
        /// must be empty or a whole clause with its leading space, e.g. " where
        /// ProductSizeCode='01'", which yields one DTO per matching row. A null column leaves that
        /// DTO property at its default. If reading fails partway, the rows read so far are still
        /// returned.
        /// </summary>
        public IList<ProductSizeDTO> FindDTO(string Criteria)
        {
            IList<ProductSizeDTO> List = new List<ProductSizeDTO>();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;


                    Cmd.CommandText = " SELECT ProductSizeCode  , ProductSizeName" +
                                    " FROM  dbo.ProductSize ";
                    Cmd.CommandText = Cmd.CommandText + Criteria;
                    Cmd.Parameters.Clear();


                    try
                    {
                        Conn.Open();

                        using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                        {


                            // Ordinals are resolved once before the loop so each row is read by
                            // index rather than by name lookup.
                            int ProductSizeCodeCol = myDataReader.GetOrdinal("ProductSizeCode");
                            int ProductSizeNameCol = myDataReader.GetOrdinal("ProductSizeName");


                            while (myDataReader.Read())
                            {
                                ProductSizeDTO ProductSize_DTO = new ProductSizeDTO();

                                if (!myDataReader.IsDBNull(ProductSizeCodeCol))
                                    ProductSize_DTO.ProductSizeCode = Convert.ToString(myDataReader[ProductSizeCodeCol]);
                                if (!myDataReader.IsDBNull(ProductSizeNameCol))
                                    ProductSize_DTO.ProductSizeName = Convert.ToString(myDataReader[ProductSizeNameCol]);
                                List.Add(ProductSize_DTO);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show( ex.Message);
                    }
                }
            }


            return List;
        }

        /// <summary>
        /// Uses the myTimeStamp bytes for optimistic concurrency. NetWorkCode tells the caller the
        /// outcome: 0 means the UPDATE was sent, -1 means GetByCode found no row (it returns null),
        /// and 1 means the stored timestamp differs from the caller's, so the row changed after the
        /// caller read it. A failing UPDATE still leaves 0, because its exception is only shown in
        /// a message box.
        /// </summary>
        public void Update(ProductSizeDATA ProductSize_Data, out int NetWorkCode)
        {
            ProductSizeDATA Old_ProductSize_DATA;
            NetWorkCode = 0;


            // Re-reads the current row so its timestamp can be compared with the copy the caller
            // holds.
            Old_ProductSize_DATA = GetByCode(ProductSize_Data.ProductSizeCode);


            if (Old_ProductSize_DATA == null)
            {
                NetWorkCode = -1;
                return;
            }





            // The loop length comes from the stored timestamp, and the caller's array is indexed
            // with the same positions, so it must be at least as long.
            int MaxI = Old_ProductSize_DATA.MyTimeStamp.GetLength(0);


            for (int i = 0; i < MaxI; i++)
            {
                // Bytes are compared one position at a time as text. For example, if the stored
                // value ends in 209 and the caller's ends in 208, the last iteration sees "209"
                // against "208" and returns with NetWorkCode 1 before anything is written.
                string NewStr = ProductSize_Data.MyTimeStamp.GetValue(i).ToString();
                string OldStr = Old_ProductSize_DATA.MyTimeStamp.GetValue(i).ToString();

                if (NewStr != OldStr)
                {
                    NetWorkCode = 1;
                    return;
                }
            }







            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;


                    // Only the name changes; the code is the row key and stays as it is.
                    Cmd.CommandText = "update ProductSize  set ProductSizeName=@ProductSizeName  where ProductSizeCode=@ProductSizeCode";



                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductSizeName", ProductSize_Data.ProductSizeName);
                    Cmd.Parameters.AddWithValue("@ProductSizeCode", ProductSize_Data.ProductSizeCode);

                    try
                    {
                        Conn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "",
                                            "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Error,
                                           MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a size only when no Product row uses its code. Returns false when a product
        /// refers to it or when any exception occurs (after a message box). Returns true when the
        /// DELETE ran without error. The affected-row count is not checked, so a code that does not
        /// exist also gives true.
        /// </summary>
        public bool Delete(string productSizeCode)
        {
            bool deleted = false;

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;


                    Cmd.CommandType = CommandType.Text;
                    // Reference check: any product carrying this size code blocks the delete.
                    Cmd.CommandText = "select ProductId from Product  where ProductSizeCode=@ProductSizeCode";



                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductSizeCode", productSizeCode);


                    try
                    {
                        Conn.Open();

                        using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                        {
                            myDataReader.Read();
                            // HasRows is true when the query returned at least one product,
                            // whatever the earlier Read did.
                            if (myDataReader.HasRows)
                            {
                                deleted = false;
                            }
                            else
                            {
                                deleted = true;
                            }

                        }




                        if (deleted)
                        {
                            // Reuses the connection opened for the check. This is possible only
                            // because the reader's using block has already closed it, since the
                            // connection cannot run a second command while that reader is open.
                            using (SqlCommand Cmd2 = new SqlCommand())
                            {
                                Cmd2.Connection = Conn;

                                Cmd2.CommandType = CommandType.Text;
                                Cmd2.CommandText = "Delete From ProductSize where ProductSizeCode=@ProductSizeCode ";

                                Cmd2.Parameters.Clear();
                                Cmd2.Parameters.AddWithValue("@ProductSizeCode", productSizeCode);


                                Cmd2.ExecuteNonQuery();

                                deleted = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        deleted = false;
                        MessageBox.Show( ex.Message);
                    }
                }
            }

            return deleted;
        }

        /// <summary>
        /// Returns the code, name and myTimeStamp bytes for one size. When no row matches, Read
        /// returns false and the IsDBNull call throws inside the inner try, so the result is null;
        /// Update relies on that null to report -1. Connection or query failures also return null,
        /// after a message box.
        /// </summary>
        public ProductSizeDATA GetByCode(string productSizeCode)
        {
            ProductSizeDATA ProductSize_Data = new ProductSizeDATA();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;

                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select ProductSizeName,myTimeStamp from ProductSize  where ProductSizeCode=@ProductSizeCode ";


                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@ProductSizeCode", productSizeCode);

                    try
                    {
                        Conn.Open();

                        using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                        {
                            try
                            {


                                myDataReader.Read();
                                int ProductSizeNameCol = myDataReader.GetOrdinal("ProductSizeName");
                                int myTimeStampCol = myDataReader.GetOrdinal("myTimeStamp");


                                // The query does not select the code, so it is copied from the
                                // argument.
                                ProductSize_Data.ProductSizeCode = productSizeCode;


                                if (!myDataReader.IsDBNull(ProductSizeNameCol))
                                    ProductSize_Data.ProductSizeName = Convert.ToString(myDataReader[ProductSizeNameCol]);
                                if (!myDataReader.IsDBNull(myTimeStampCol))
                                    ProductSize_Data.MyTimeStamp = (Byte[])myDataReader[myTimeStampCol];




                                myDataReader.Close();
                            }
                            catch (Exception)
                            {
                                ProductSize_Data = null;
                            }


                        }

                    }
                    catch (Exception ex)
                    {

                        ProductSize_Data = null;

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "",
                                    "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error,
                                   MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ProductSize_Data;
        }


        /// <summary>
        /// Runs the stored procedure RETURN_MAX_ProductSizeCode and returns its single scalar as
        /// text. On any error, including a null scalar whose ToString throws, the result is ""
        /// after a message box, so callers must handle an empty string.
        /// </summary>
        public string RetMaxProductSizeCode()
        {

            string MaxCode = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;

                    Cmd.CommandType = CommandType.StoredProcedure;
                    Cmd.CommandText = "RETURN_MAX_ProductSizeCode";

                    Cmd.Parameters.Clear();
                    try
                    {

                        Conn.Open();

                        object myMaxCode = Cmd.ExecuteScalar();



                        MaxCode = myMaxCode.ToString();

                    }
                    catch (Exception ex)
                    {
                        MaxCode = "";
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "",
                                           "", MessageBoxButtons.OK,
                                          MessageBoxIcon.Error,
                                          MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return MaxCode;
        }



        #endregion
    }
}
