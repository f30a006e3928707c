/*
 * Reads and writes rows of dbo.ProductColor. Each public method opens its own SqlConnection from
 * the stored connection string, runs one command and closes it again through using blocks. Errors
 * are shown to the user in a dialog and never rethrown, so on failure callers get an empty or
 * partly filled DataSet, a partial list, null, false or an empty string. Update calls GetByCode to
 * re-read the row and compare its timestamp bytes before it writes. Delete first checks Product
 * for rows that still reference the colour code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>Product colours (table ProductColor), kept like ProductSizeDA keeps sizes.</summary>
    public class ProductColorDA
    {
        /// <summary>
        /// Set once in the constructor from SplashForm.ConStr; because strings are immutable, a
        /// later reassignment of that static has no effect on an instance that already exists.
        /// </summary>
        string _ConSTR;

        public ProductColorDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// FindAllProductColor, Execute, GetByCode and RetMaxProductColorCode report through this
        /// dialog, while FindDTO and Delete call MessageBox.Show directly.
        /// </summary>
        static void ShowError(Exception ex)
        {
            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        /// <summary>
        /// Fills a table named ProductColor, ordered by code; if the connection cannot be opened,
        /// Fill is never reached and the DataSet comes back with no ProductColor table.
        /// </summary>
        public DataSet FindAllProductColor()
        {
            DataSet m_DataSet = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand(" SELECT ProductColorCode, ProductColorName FROM dbo.ProductColor Order By ProductColorCode ", Conn))
            {
                try
                {
                    Conn.Open();
                    using (SqlDataAdapter myAdapter = new SqlDataAdapter(Cmd))
                        myAdapter.Fill(m_DataSet, "ProductColor");
                }
                catch (Exception ex)
                {
                    ShowError(ex);
                }
            }
            return m_DataSet;
        }

        public void Insert(ProductColorDATA productColor)
        {
            // Execute binds both values from the object, so the caller must already have set
            // ProductColorCode; this method does not generate it.
            Execute("Insert Into dbo.ProductColor (ProductColorCode, ProductColorName) Values (@ProductColorCode, @ProductColorName)", productColor);
        }

        /// <summary>
        /// Before any write, it compares the caller's copy of the row against the stored row.
        /// NetWorkCode stays 0 whenever the UPDATE is attempted, even if Execute then fails and
        /// shows an error.
        /// </summary>
        public void Update(ProductColorDATA ProductColor_Data, out int NetWorkCode)
        {
            // -1: the row is gone; 1: another user changed it since it was read.
            NetWorkCode = 0;
            // A null here means GetByCode found no row or its query failed, and either case is
            // reported as -1.
            ProductColorDATA Old = GetByCode(ProductColor_Data.ProductColorCode);
            if (Old == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored stamp's length, so the caller's MyTimeStamp must be at
            // least that long. A single differing byte means the row was written after the caller
            // read it.
            for (int i = 0; i < Old.MyTimeStamp.GetLength(0); i++)
            {
                if (ProductColor_Data.MyTimeStamp[i] != Old.MyTimeStamp[i])
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // Only the name is written; ProductColorCode is used solely to find the row.
            Execute("update ProductColor set ProductColorName=@ProductColorName where ProductColorCode=@ProductColorCode", ProductColor_Data);
        }

        /// <summary>
        /// Always binds both parameters; the INSERT and the UPDATE each reference both of them.
        /// </summary>
        void Execute(string Sql, ProductColorDATA Data)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand(Sql, Conn))
            {
                Cmd.Parameters.AddWithValue("@ProductColorCode", Data.ProductColorCode);
                Cmd.Parameters.AddWithValue("@ProductColorName", Data.ProductColorName);
                try
                {
                    Conn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    ShowError(ex);
                }
            }
        }

        /// <summary>
        /// Criteria is placed right after the FROM clause as it is given, so it must bring its own
        /// WHERE or ORDER BY keyword. An empty string returns every colour, in no guaranteed order.
        /// </summary>
        public IList<ProductColorDTO> FindDTO(string Criteria)
        {
            IList<ProductColorDTO> List = new List<ProductColorDTO>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand(" SELECT ProductColorCode, ProductColorName FROM dbo.ProductColor " + Criteria, Conn))
            {
                try
                {
                    Conn.Open();
                    using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                    {
                        while (myDataReader.Read())
                        {
                            ProductColorDTO ProductColor_DTO = new ProductColorDTO();
                            // Convert.ToString turns a DBNull column into an empty string, so a
                            // null name never reaches the DTO as null.
                            ProductColor_DTO.ProductColorCode = Convert.ToString(myDataReader["ProductColorCode"]);
                            ProductColor_DTO.ProductColorName = Convert.ToString(myDataReader["ProductColorName"]);
                            List.Add(ProductColor_DTO);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rows read before a failure stay in the list and are returned along with the
                    // message.
                    MessageBox.Show(ex.Message);
                }
            }
            return List;
        }

        /// <summary>Deletes the colour only when no product uses it.</summary>
        public bool Delete(string productColorCode)
        {
            bool deleted = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("select ProductId from Product where ProductColorCode=@ProductColorCode", Conn))
            {
                // The same parameter stays bound when the command text is later switched to the
                // DELETE.
                Cmd.Parameters.AddWithValue("@ProductColorCode", productColorCode);
                try
                {
                    Conn.Open();
                    // The reader is disposed before the DELETE runs on the same command and
                    // connection, because a connection cannot execute another command while a
                    // reader is still open on it.
                    using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                        deleted = !myDataReader.HasRows;
                    if (deleted)
                    {
                        Cmd.CommandText = "Delete From ProductColor where ProductColorCode=@ProductColorCode";
                        Cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception reports false, including one from the DELETE after the
                    // reference check passed.
                    deleted = false;
                    MessageBox.Show(ex.Message);
                }
            }
            return deleted;
        }

        /// <summary>The colour, or null when there is no such code.</summary>
        public ProductColorDATA GetByCode(string productColorCode)
        {
            // Stays null when no row matches or the query throws; Update relies on this null to
            // return -1.
            ProductColorDATA ProductColor_Data = null;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("select ProductColorName, myTimeStamp from ProductColor where ProductColorCode=@ProductColorCode", Conn))
            {
                Cmd.Parameters.AddWithValue("@ProductColorCode", productColorCode);
                try
                {
                    Conn.Open();
                    using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                    {
                        if (myDataReader.Read())
                        {
                            ProductColor_Data = new ProductColorDATA();
                            // The code is copied from the argument rather than read back from the
                            // row.
                            ProductColor_Data.ProductColorCode = productColorCode;
                            ProductColor_Data.ProductColorName = Convert.ToString(myDataReader["ProductColorName"]);
                            ProductColor_Data.MyTimeStamp = (Byte[])myDataReader["myTimeStamp"];
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowError(ex);
                }
            }
            return ProductColor_Data;
        }

        /// <summary>
        /// Runs the stored procedure RETURN_MAX_ProductColorCode and returns the first column of
        /// its first row as text. If the call yields no value, ToString throws; the exception is
        /// caught and an empty string is returned.
        /// </summary>
        public string RetMaxProductColorCode()
        {
            string MaxCode = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("RETURN_MAX_ProductColorCode", Conn))
            {
                Cmd.CommandType = CommandType.StoredProcedure;
                try
                {
                    Conn.Open();
                    MaxCode = Cmd.ExecuteScalar().ToString();
                }
                catch (Exception ex)
                {
                    ShowError(ex);
                }
            }
            return MaxCode;
        }
    }
}
