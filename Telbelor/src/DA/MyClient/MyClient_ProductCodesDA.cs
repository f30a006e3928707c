/*
 * Copies product-code records from a server-side object into the local ProductCodes table of the
 * database named by the given connection string. Insert first finds the local AnbarId and
 * ProductId for the record's original product code in the Product table, then writes the row
 * keeping the server's ProductCodeId. TruncateProductCodes empties the table, and GetByCode checks
 * whether a code is already stored. Each method opens and closes its own connection, and failures
 * are shown in a message box instead of being thrown.
 */
using System;
using System.Windows;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data.MyClient;
using Telbelor.Model.Data.MyServer;

namespace Telbelor.DA.MyClient
{
    public class MyClient_ProductCodesDA
    {
        /// <summary>
        /// Each method opens a new connection from this string and disposes of it before returning.
        /// </summary>
        string _ConSTR;
        public MyClient_ProductCodesDA(string Constr)
        {
            _ConSTR = Constr;
        }
        /// <summary>
        /// TRUNCATE removes every row and resets the identity seed. Any error is only shown in a
        /// message box, so the caller gets no sign that the table was left unchanged.
        /// </summary>
        public void TruncateProductCodes()
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "Truncate Table  dbo.ProductCodes ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                    }
                }
            }
        }
        /// <summary>
        /// The stored code is trimmed on both sides before comparison, but the argument is not, so
        /// the argument must already be trimmed. With several matches only the first row is used.
        /// If no row matches, Read returns false and the first IsDBNull throws. The inner catch
        /// turns that into a null result, an _ERR naming the code, and a message box. Null columns
        /// keep the defaults of the new object.
        /// </summary>
        MyClient_ProductCodesDATA GetAnbarIdProductIdByOriginalProductCode(string OriginalProductCode, out string _ERR)
        {
            _ERR = "";
            MyClient_ProductCodesDATA MyREturnValue = new MyClient_ProductCodesDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select AnbarId,ProductId " +
                        " from Product where LTRIM(RTRIM(ProductCode))=@OriginalProductCode";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OriginalProductCode", OriginalProductCode);


                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                dr.Read();
                                int AnbarId_Index = dr.GetOrdinal("AnbarId");
                                int ProductId_Index = dr.GetOrdinal("ProductId");
                                MyREturnValue.OriginalProductCode = OriginalProductCode;
                                if (!dr.IsDBNull(AnbarId_Index))
                                {
                                    MyREturnValue.AnbarId = Convert.ToInt32(dr[AnbarId_Index]);
                                }
                                if (!dr.IsDBNull(ProductId_Index))
                                {
                                    MyREturnValue.ProductId = Convert.ToInt32(dr[ProductId_Index]);

                                }
                            }
                            catch (Exception ex)
                            {
                                MyREturnValue = null;
                                _ERR = "OriginalProductCode=" + OriginalProductCode + "  " + ex.Message;
                                System.Windows.Forms.MessageBox.Show(ex.Message);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure to open the connection or to run the query also returns null,
                        // but it leaves _ERR empty.
                        MyREturnValue = null;
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                    }
                }
            }
            return MyREturnValue;
        }

        /// <summary>
        /// Returns an empty string on success and error text otherwise; nothing is thrown. Example:
        /// a server record whose original code has no local Product row makes the lookup return
        /// null. The result is then the lookup's "OriginalProductCode=... " text followed by "
        /// MyLocal_ProductCodesDATA IS NULL ...".
        /// </summary>
        public string Insert(MyServer_ProductCodesDATA MyMain_ProductCodesDATA)
        {
            string _ERR = "";

            MyClient_ProductCodesDATA MyClient_ProductCodesDATA = GetAnbarIdProductIdByOriginalProductCode(MyMain_ProductCodesDATA.OriginalProductCode, out _ERR);
            if (MyClient_ProductCodesDATA != null)
            {
                using (SqlConnection conn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;
                        // IDENTITY_INSERT is turned on and off inside the same batch, around the
                        // insert, so the local row gets the server's ProductCodeId rather than a
                        // newly generated one.
                        cmd.CommandText = " SET IDENTITY_INSERT dbo.ProductCodes ON " +
                                          " Insert Into ProductCodes " +
                                          "(ProductCodeId,AnbarId, ProductId,ProductCode ,OriginalProductCode )       " +
                                          "values     " +
                                          "(@ProductCodeId,@AnbarId,@ProductId,@ProductCode,@OriginalProductCode )         " +
                                          "SET IDENTITY_INSERT dbo.ProductCodes OFF";

                        cmd.Parameters.Clear();
                        // The key and both code strings come from the server record, while AnbarId
                        // and ProductId come from the local lookup.
                        cmd.Parameters.AddWithValue("@ProductCodeId", MyMain_ProductCodesDATA.ProductCodeId);
                        cmd.Parameters.AddWithValue("@AnbarId", MyClient_ProductCodesDATA.AnbarId);
                        cmd.Parameters.AddWithValue("@ProductId", MyClient_ProductCodesDATA.ProductId);
                        cmd.Parameters.AddWithValue("@ProductCode", MyMain_ProductCodesDATA.ProductCode);
                        cmd.Parameters.AddWithValue("@OriginalProductCode", MyMain_ProductCodesDATA.OriginalProductCode);
                        try
                        {
                            conn.Open();
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MyClient_ProductCodesDATA = null;
                            // The error text names the failing code, for example
                            // "OriginalProductCode=A12  " followed by the server's message.
                            _ERR = "OriginalProductCode=" + MyMain_ProductCodesDATA.OriginalProductCode + "  " + ex.Message;
                            System.Windows.Forms.MessageBox.Show(ex.Message);

                        }
                    }
                }
            }
            else
            {

                _ERR = _ERR + " MyLocal_ProductCodesDATA IS NULL ...";
            }
            return _ERR;
        }
        /// <summary>
        /// If the code exists, the result's ProductCode is set. If no row matches, reading the
        /// column throws, so the result is null and a message box is shown. A null result therefore
        /// means either "not found" or a database error.
        /// </summary>
        public MyClient_ProductCodesDATA GetByCode(string ProCode)
        {
            MyClient_ProductCodesDATA MyREturnValue = new MyClient_ProductCodesDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT ProductCode From ProductCodes  where ProductCode=@ProCode";

                    cmd.Parameters.Clear();
                    // A null value would leave the parameter unsupplied and make the query fail,
                    // so a null code is sent as an empty string.
                    cmd.Parameters.AddWithValue("@ProCode", ProCode ?? "");

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                dr.Read();
                                int ElectronicCodeIndex = dr.GetOrdinal("ProductCode");

                                if (!dr.IsDBNull(ElectronicCodeIndex))
                                {
                                    MyREturnValue.ProductCode = Convert.ToString(dr[ElectronicCodeIndex]);
                                }
                            }
                            catch (Exception ex)
                            {
                                MyREturnValue = null;
                                System.Windows.Forms.MessageBox.Show(ex.Message);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MyREturnValue = null;
                        System.Windows.Forms.MessageBox.Show(ex.Message);

                    }
                }
            }

            return MyREturnValue;
        }
    }
}
