/*
 * Reads and writes rows of the ProductCodes table, where each row ties a ProductCode string to a
 * ProductId and an AnbarId. Most methods open their own connection from the connection string
 * copied at construction and run one statement. On failure they show the error in a dialog instead
 * of throwing, so callers get an empty or partly filled result rather than an exception.
 * UpdateOriginalProductCode instead runs on a command the caller supplies and leaves the
 * connection, transaction and error handling to the caller. FindDTO and FindAllProductCode splice
 * a SQL fragment built by the caller into their query text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
namespace Telbelor.DA
{

    public class ProductCodeDA
    {
        /// <summary>
        /// Connection string used by every method here that opens its own connection.
        /// </summary>
        private string _ConSTR;


        public ProductCodeDA()
        {
            // This is read once from SplashForm's static ConStr, so ConStr must be set before this
            // object is created. A later change to ConStr does not reach an instance that already
            // exists.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;

        }
        //*******************************************************************
        public void Delete(int ProductCode_Id)
        {
            // Removes the single row with this ProductCodeId. An id with no row deletes nothing
            // and raises no error.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete ProductCodes  where ProductCodeId=@ProductCodeId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCodeId", ProductCode_Id);
                    //----------------------------------------------------------------------
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        // Errors such as a failed connection or a constraint violation are shown
                        // with an error icon and right-to-left layout and then swallowed. The
                        // caller cannot tell from the return whether the delete happened.
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }




            }

        }

        //********************************************************************
        public void DeleteProduct_Id(int Product_Id)
        {
            // Removes every code row of the product across all AnbarId values, unlike Delete,
            // which removes one row by its own key.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete ProductCodes  where ProductId=@ProductId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
                    //----------------------------------------------------------------------
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }




            }

        }

        //********************************************************************

        private void Update(ProductCodeDATA ProCodeData)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Matches on both ProductId and AnbarId, so only the code of that product in
                    // that Anbar changes. OriginalProductCode is left as it was.
                    theCommand.CommandText = "update ProductCodes set ProductCode=@ProductCode  where ProductId=@ProductId AND AnbarId=@AnbarId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AnbarId", ProCodeData.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProCodeData.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", ProCodeData.ProductCode);
                    //----------------------------------------------------------------------
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }




            }

        }
        //************************************************
        public void UpdateOriginalProductCode(int ProductId, string OriginalProductCode, SqlCommand theCommand)
        {
 
          
                // The caller's command must already have an open connection and any transaction it
                // needs. Its type, text and parameters are overwritten here, and exceptions from
                // ExecuteNonQuery reach the caller uncaught.
                theCommand.CommandType = CommandType.Text;
                // Sets OriginalProductCode on every row of the product, whatever its AnbarId, and
                // touches no other product.
                theCommand.CommandText = "update ProductCodes set OriginalProductCode=@OriginalProductCode  where ProductId=@ProductId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                theCommand.Parameters.AddWithValue("@OriginalProductCode", OriginalProductCode);

                theCommand.ExecuteNonQuery();
                //----------------------------------------------------------------------
            



        }

        //********************************************************************

        public void Insert(ProductCodeDATA ProCodeData)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    // The insert runs through the InsertToProductCode stored procedure, so the
                    // four parameter names below must match that procedure's parameter names.
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToProductCode";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCode", ProCodeData.ProductCode);
                    theCommand.Parameters.AddWithValue("@AnbarId", ProCodeData.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProCodeData.ProductId);
                    theCommand.Parameters.AddWithValue("@OriginalProductCode", ProCodeData.OriginalProductCode);
                    //----------------------------------------------------------------------
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }




            }

        }
        

        public IList<ProductCodeDTO> FindDTO(string Criteria)
        {
            IList<ProductCodeDTO> allProductCode_DTO = new List<ProductCodeDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Criteria is appended verbatim after the table name, so it must be empty or a
                    // clause such as WHERE or ORDER BY, including its own leading space. For
                    // example, " WHERE ProductId=5" gives "SELECT * FROM ProductCodes  WHERE
                    // ProductId=5".
                    theCommand.CommandText = " SELECT  *  FROM  ProductCodes ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    //-----------------------------------------------------------
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader rdr = theCommand.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                ProductCodeDTO tempProductCode = new ProductCodeDTO();

                                // The direct (int) casts need non-null integer columns. A NULL
                                // ProductCodeId or ProductId throws, the catch shows the message,
                                // and the list returned holds only the rows read before that one.
                                // AnbarId is not copied into the DTO.
                                tempProductCode.ProductCodeId = (int)rdr["ProductCodeId"];
                                tempProductCode.ProductCode = rdr["ProductCode"].ToString();
                                tempProductCode.ProductId = (int)rdr["ProductId"];

                                allProductCode_DTO.Add(tempProductCode);
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
            return allProductCode_DTO;

        }
        //************************************************
        public ProductCodeDATA GetById(int ProductCode_Id)
        {
            // A new object is always returned, even when nothing is found, so callers must check
            // its fields rather than compare it with null.
            ProductCodeDATA temptemptempProductCode = new ProductCodeDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT * From ProductCodes  where ProductCodeId=@ProductCodeId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCodeId", ProductCode_Id);
                    //-----------------------------------------------------------

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader rdr = theCommand.ExecuteReader())
                        {

                            try
                            {
                                // Only the first row is used. If no row matches, Read returns
                                // false and reading a column fails, and the empty catch returns
                                // the object with only the fields set before that point.
                                rdr.Read();


                                int IdAnbar = rdr.GetOrdinal("AnbarId");
                                int IDProduct = rdr.GetOrdinal("ProductId");
                                int IDCode = rdr.GetOrdinal("ProductCode");

                                temptemptempProductCode.ProductCodeId = ProductCode_Id;
                                // NULL columns are skipped, so those fields keep the object's
                                // default values.
                                if (!rdr.IsDBNull(IdAnbar)) { temptemptempProductCode.AnbarId = (int)rdr[IdAnbar]; }

                                if (!rdr.IsDBNull(IDProduct)) { temptemptempProductCode.ProductId = (int)rdr[IDProduct]; }

                                if (!rdr.IsDBNull(IDCode)) { temptemptempProductCode.ProductCode = Convert.ToString(rdr[IDCode]); }
                            }
                            catch (Exception) { }


                        }
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }

            }
            return temptemptempProductCode;
        }
        //****************************************
        public ProductCodeDATA GetByCode(string ProCode)
        {
            ProductCodeDATA temptemptempProductCode = new ProductCodeDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // ProductCode is not unique in this query. If several rows carry the code,
                    // only the first row the server returns is used.
                    theCommand.CommandText = "SELECT * From ProductCodes  where (ProductCode=@ProductCode)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCode", ProCode);
                    //-----------------------------------------------------------

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader rdr = theCommand.ExecuteReader())
                        {

                            try
                            {
                                rdr.Read();


                                int IDCode = rdr.GetOrdinal("ProductCodeId");
                                int IdAnbar = rdr.GetOrdinal("AnbarId");
                                int IDProduct = rdr.GetOrdinal("ProductId");


                                // ProductCode is copied from the argument, not from the row.
                                temptemptempProductCode.ProductCode = ProCode;

                                if (!rdr.IsDBNull(IdAnbar)) { temptemptempProductCode.AnbarId = (int)rdr[IdAnbar]; }

                                if (!rdr.IsDBNull(IDCode)) { temptemptempProductCode.ProductCodeId = (int)rdr[IDCode]; }
                                if (!rdr.IsDBNull(IDProduct)) { temptemptempProductCode.ProductId = (int)rdr[IDProduct]; }


                            }
                            catch (Exception) { }


                        }
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }

            }
            return temptemptempProductCode;
        }
        //********************************************
        public ProductCodeDATA GetByCode(string ProCode, int AnbarId)
        {
            ProductCodeDATA temptemptempProductCode = new ProductCodeDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Joins Product_Anbar, so a code matches only when its product has a
                    // Product_Anbar row for the given AnbarId. The AnbarId column of ProductCodes
                    // itself is not checked here.
                    theCommand.CommandText = "SELECT  dbo.ProductCodes.ProductCodeId, dbo.ProductCodes.ProductId  " +
                        " From ProductCodes INNER JOIN       dbo.Product_Anbar ON dbo.ProductCodes.ProductId = dbo.Product_Anbar.ProductId " +
                        " where (dbo.ProductCodes.ProductCode=@ProductCode) AND (dbo.Product_Anbar.AnbarId=@AnbarId) ";
                    theCommand.Parameters.Clear();
                    // AddWithValue with a plain null would leave the parameter without a value, so
                    // a null code is passed as DBNull.Value instead.
                    theCommand.Parameters.AddWithValue("@ProductCode", (object)ProCode ?? DBNull.Value);
                    theCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    //-----------------------------------------------------------

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader rdr = theCommand.ExecuteReader())
                        {

                            try
                            {
                                rdr.Read();
                                int IDCode = rdr.GetOrdinal("ProductCodeId");
                                int IDProduct = rdr.GetOrdinal("ProductId");

                                // AnbarId and ProductCode come from the arguments. Only the two
                                // ids are read from the joined row.
                                temptemptempProductCode.ProductCode = ProCode;
                                temptemptempProductCode.AnbarId = AnbarId;
                                if (!rdr.IsDBNull(IDCode)) { temptemptempProductCode.ProductCodeId = (int)rdr[IDCode]; }
                                if (!rdr.IsDBNull(IDProduct)) { temptemptempProductCode.ProductId = (int)rdr[IDProduct]; }
                            }
                            catch (Exception) { }


                        }
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }

            }
            return temptemptempProductCode;
        }
        //*************************************************
        public int FindProductCodesInProductCodesTable(string Product_Code, int ProductId)
        {
            // Returns the ProductId of another product that already uses this code, or 0 when none
            // does. For example, if product 7 has code "A1", asking about "A1" for product 7
            // returns 0, and asking for product 9 returns 7.
            int InProductCodesTable = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    // Rows of the same product and rows with an empty code are excluded, so an
                    // empty code never counts as taken and a product never clashes with itself.
                    theCommand.CommandText = "SELECT     ProductId, ProductCode " +
                            " FROM         dbo.ProductCodes " +
                            " WHERE   ProductCode=@ProductCode" +
                            " AND ProductId <> @ProductId    AND ProductCode<>''";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCode", Product_Code);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);


                    //------------------------------------------
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader rdr = theCommand.ExecuteReader())
                        {
                            // Read moves to the first match, and HasRows then tells whether one
                            // existed. If several products share the code, only the first row's
                            // ProductId is returned.
                            rdr.Read();

                            if (rdr.HasRows)
                            {

                                int IDProduct = rdr.GetOrdinal("ProductId");

                                if (!rdr.IsDBNull(IDProduct))
                                {
                                    InProductCodesTable = Convert.ToInt32(rdr[IDProduct]);

                                }

                            }




                        }
                    }
                    catch (Exception exp)
                    {
                        // On error the message is shown and 0 is returned, which callers cannot
                        // tell apart from "not found".
                        MessageBox.Show(exp.Message);
                    }
                }

            }
            return InProductCodesTable;
        }
        //**********************************************
        //*****************************************************************
        public DataSet FindAllProductCode(string Criteria)
        {
            DataSet ProductCodesDS = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row. The inner joins keep only products that
                    // have a Product_Anbar row with a matching Anbar, subgroup, main group and
                    // UOM. The outer join to ProductCodes keeps products without a code, with
                    // ProductCode NULL, and a product appears once per Anbar row for each of its
                    // codes. Criteria sits between the joins and ORDER BY, so it must be empty or
                    // a WHERE clause written against these table names.
                    theCommand.CommandText = " SELECT    TOP (100) PERCENT  dbo.Product.ProductId, dbo.ProductCodes.ProductCode " +
                    " FROM         dbo.Product_Anbar INNER JOIN " +
                    "     dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    "     dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                    "     dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    "     dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                    "     dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                    "     dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId LEFT OUTER JOIN" +
                    "     dbo.ProductCodes ON dbo.Product.ProductId = dbo.ProductCodes.ProductId  " +
                    Criteria + " ORDER BY dbo.Product.ProductId, dbo.ProductCodes.ProductCode ";
                    theCommand.Parameters.Clear();

                    //-----------------------------------------------------------
                    try
                    {
                        theConnection.Open();
                        // Because the connection is already open, Fill leaves it open and the
                        // using block closes it. A CommandTimeout of 0 lets the query run with no
                        // time limit.
                        using (SqlDataAdapter Da = new SqlDataAdapter(theCommand))
                        {
                            Da.SelectCommand = theCommand;
                            Da.SelectCommand.CommandTimeout = 0;
                            // The rows land in a table named "ProductCodesDT", the name callers
                            // use to find it in the returned DataSet.
                            Da.Fill(ProductCodesDS, "ProductCodesDT");

                        }



                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ProductCodesDS;

        }

    }


}
